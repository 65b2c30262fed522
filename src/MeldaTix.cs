/*
 * Menu button that shows ExitHover while the mouse is over it and ExitNormal when it leaves.
 * Clicking it opens an external web page in the browser.
 */
using System;
using UnityEngine;

[Serializable]
public class MeldaTix : MonoBehaviour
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
        Application.OpenURL("http://www.gameportal.example/?utm_source=ExampleStudio&utm_medium=ParkOyunlari&utm_campaign=ExampleStudioTurk");
    }
}
