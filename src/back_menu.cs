/*
 * Menu button that shows ExitHover while the mouse is over it and ExitNormal when it leaves.
 * Clicking it loads the "menupu3" scene.
 */
using System;
using UnityEngine;

[Serializable]
public class Back_Menu : MonoBehaviour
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
        Application.LoadLevel("menupu3");
    }
}
