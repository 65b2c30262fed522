using UnityEngine;

/// <summary>
/// Hover swaps this GUITexture's image. A click opens the game's web page in the browser. Needs a
/// GUITexture on the same object.
/// </summary>
[System.Serializable]
public class parkustasi1 : MonoBehaviour {

	public Texture2D ExitNormal;  		// Orginal Image for Exit button when not hovered
	public Texture2D ExitHover;	 		// Image for Exit button when hovered

	public void Start () {

	}

	public void OnMouseEnter () {
		guiTexture.texture = ExitHover;   // changes the exit button hover image to exithover 
	}
	public void OnMouseExit () {		      // this (OnmouseExit function) setsback the texture of Exit button to its original when the mouse pointer is no longer hovered
		guiTexture.texture = ExitNormal;
	}

	// mousedown() is a funtion that allows when you mouse down onto the button an action happens
	public void OnMouseDown () {

		Application.OpenURL("http://www.renmeto.com/parkustasi.htm");
	}
}
