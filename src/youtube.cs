/*
 * Works as a link button: hovering swaps the GUITexture on this GameObject, and a click opens a
 * YouTube channel page in the system browser.
 */
using System;
using UnityEngine;

[Serializable]
public class youtube : MonoBehaviour
{
    public Texture2D Normal;
    public Texture2D Hover;
    
    public virtual void Start()
    {
    }
    
    public virtual void OnMouseEnter()
    {
        guiTexture.texture = Hover;
    }
    
    public virtual void OnMouseExit()
    {
        guiTexture.texture = Normal;
    }
    
    public virtual void OnMouseDown()
    {
        Application.OpenURL("http://www.youtube.com/user/ExampleChannel");
    }
    
    public virtual void Main()
    {
    }
}
