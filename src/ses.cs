/*
 * Works as a mute toggle button: hovering swaps its GUITexture between two textures, and each
 * click switches the global AudioListener.volume between 0 and 1.
 */
using System;
using UnityEngine;

[Serializable]
public class ses : MonoBehaviour
{
    public Texture2D ExitNormal;
    public Texture2D ExitHover;
    /// <summary>
    /// Starts false on every new instance and is never read from AudioListener.volume, so the first
    /// click always sets the volume to 0.
    /// </summary>
    private Boolean muted;
    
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
        if (!muted)
        {
            AudioListener.volume = 0f;
            muted = true;
        }
        else
        {
            AudioListener.volume = 1f;
            muted = false;
        }
    }
    
    public virtual void Main()
    {
    }
}
