/*
 * A GUITexture link: it shows ExitHover while the mouse is over it and ExitNormal once the mouse
 * leaves, and a click opens a store page in the browser.
 */
using UnityEngine;

[System.Serializable]
public class GP_E30 : UnityEngine.MonoBehaviour {
    public UnityEngine.Texture2D ExitNormal;
    public UnityEngine.Texture2D ExitHover;
 
    public void Start () {
    }
 
    public void OnMouseEnter () {
         guiTexture.texture = ExitHover;
    }
 
    public void OnMouseExit () {
          guiTexture.texture = ExitNormal;
    }
 
     public void OnMouseDown() {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.Zalverel.ModifiyeliE30ParkEt");
    }
}
