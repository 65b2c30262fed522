/*
 * Draws a 100x20 scrollbar in the top-left corner with range 0 to 100 and thumb size 1. Its value
 * is stored in scrollPos, which starts at 0.5.
 */
using System;
using UnityEngine;

[Serializable]
public class loading : MonoBehaviour
{
    public float scrollPos;

    public loading()
    {
        scrollPos = 0.5f;
    }

    public virtual void OnGUI()
    {
        scrollPos = GUI.HorizontalScrollbar(new Rect(0, 0, 100, 20), scrollPos, 1.0f, 0, 100, "Scroll");
    }
}
