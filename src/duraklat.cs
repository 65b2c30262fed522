/*
 * Pause control for a scene. Clicking the object holding this script freezes time and shows the
 * pause background, and its GUITexture swaps between hover and normal images. While Pause is set,
 * OnGUI draws four stacked buttons: resume, reload the current level, load "garaj", or load
 * "menupu3". All four set time scale back to 1 and hide both pause textures. The three that load a
 * scene also clear crash.dead.
 */
using UnityEngine;

[System.Serializable]
public class duraklat : MonoBehaviour {

	public Texture2D ExitNormal;  		// Orginal Image for Exit button when not hovered
	public Texture2D ExitHover;	 		// Image for Exit button when hovered

	public bool Pause;
	public GUISkin PauseSkin;
	public GUISkin Resume;
	public GUISkin Restart;
	public GUISkin Level;
	public GUISkin cikis;

	public GUITexture PauseMenuBackGround;
	public GUITexture PauseDeisgn;

	private bool pause = false;

	public void Start()
	{
		PauseMenuBackGround.active = false;
		PauseDeisgn.active = false;
	}
	public void OnMouseEnter () {
		guiTexture.texture = ExitHover;   // changes the exit button hover image to exithover 
	}
	public void OnMouseExit () {		      // this (OnmouseExit function) setsback the texture of Exit button to its original when the mouse pointer is no longer hovered
		guiTexture.texture = ExitNormal;
	}

	public void OnMouseDown()
	{
		Pause = true;
		// A time scale of 0 halts physics and time-scaled updates, but OnGUI still runs, so the
		// pause buttons stay clickable.
		Time.timeScale = 0;
		PauseMenuBackGround.active = true;
	
	}

	public void OnGUI () {

		if(Pause)
		{
			GUI.skin = Resume;
			if(GUI.Button(new Rect(Screen.width/2.7f,Screen.height/3.5f,Screen.width - Screen.width/1.33f,Screen.height/6.8f),"" ))
			{
				// Time.timeScale is a global setting that carries into the next scene, so every
				// button here sets it back to 1.
				Time.timeScale = 1;
				Pause = false;
				PauseMenuBackGround.active = false;
				PauseDeisgn.active = false;
			}
   		
			GUI.skin = Restart;
			if(GUI.Button(new Rect(Screen.width/2.7f,Screen.height/2.5f,Screen.width - Screen.width/1.33f,Screen.height/6.8f),"" ))
			{
				Time.timeScale = 1;
				Application.LoadLevel(Application.loadedLevel);
				Pause = false;
				PauseMenuBackGround.active = false;
				crash.dead = false;
				PauseDeisgn.active = false;
			}
   		
			GUI.skin = Level;
			if(GUI.Button(new Rect(Screen.width/2.7f,Screen.height/1.92f,Screen.width - Screen.width/1.33f,Screen.height/6.8f),"" ))
			{
				Time.timeScale = 1;
				Pause = false;
				Application.LoadLevel("garaj");
				PauseMenuBackGround.active = false;
				crash.dead = false;
				PauseDeisgn.active = false;
			}
			GUI.skin = cikis;
			if(GUI.Button(new Rect(Screen.width/2.7f,Screen.height/1.58f,Screen.width - Screen.width/1.33f,Screen.height/6.8f),"" ))
			{
				Time.timeScale = 1;
				Pause = false;
				Application.LoadLevel("menupu3");
				PauseMenuBackGround.active = false;
				crash.dead = false;
				PauseDeisgn.active = false;
			}
		
		} 
	}
}
