using UnityEngine;

[System.Serializable]
public class korna : MonoBehaviour {

	public Texture2D ExitNormal;  		// Orginal Image for Exit button when not hovered
	public Texture2D ExitHover;	 		// Image for Exit button when hovered

	public AudioClip av;

	public void Start ()
	{
	
	}
	public void OnMouseEnter () {
		guiTexture.texture = ExitHover;   // changes the exit button hover image to exithover 
	}
	public void OnMouseExit () {		      // this (OnmouseExit function) setsback the texture of Exit button to its original when the mouse pointer is no longer hovered
		guiTexture.texture = ExitNormal;
	}

	public void OnMouseDown (){
	
		// PlayOneShot lets horn presses overlap without stopping the AudioSource's own clip.
		audio.PlayOneShot(av);
		

	}
}
