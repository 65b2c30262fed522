/*
 * Works as a link button: hovering swaps the GUITexture on this GameObject, and a click opens the
 * studio's Twitter profile in the system browser.
 */
using System;
using UnityEngine;

[Serializable]
public class twitter : MonoBehaviour
{
    public Texture2D ExitNormal;
    public Texture2D ExitHover;
    
    public virtual void Start()
    {
    }
    
    public virtual void OnMouseEnter()
    {
        guiTexture.texture = ExitHover;
    }
    
    public virtual void OnMouseExit()
    {
        guiTexture.texture = ExitNormal;
    }
    
    public virtual void OnMouseDown()
    {
        Application.OpenURL("https://twitter.com/examplestudio");
    }
    
    public virtual void Main()
    {
    }
}
