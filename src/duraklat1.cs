using UnityEngine;

/// <summary>
/// Pause menu opened by clicking this GUITexture. The background is shown from OnGUI, not from the
/// click.
/// </summary>
[System.Serializable]
public class duraklat1 : MonoBehaviour {

	public Texture2D ExitNormal;  		// Orginal Image for Exit button when not hovered
	public Texture2D ExitHover;	 		// Image for Exit button when hovered

	public bool Pause;
	public GUISkin PauseSkin;
	public GUISkin Resume;
	public GUISkin Restart;
	public GUISkin AnaMenu;

	public GUITexture PauseMenuBackGround;

	private bool pause = false;

	public void Start()
	{
		PauseMenuBackGround.active = false;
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
		// OnGUI still runs at timeScale 0. Each button below must restore 1 because the scale
		// persists across scene loads.
		Time.timeScale = 0;
	}

	public void OnGUI () {

		if(Pause)
		{
			// Re-enabled on every OnGUI pass while paused.
			PauseMenuBackGround.active = true;
			GUI.skin = Resume;
			// Rows at height/3.4, /2.4 and /1.85. Width is Screen.width minus Screen.width/1.3,
			// about 23%.
			if(GUI.Button(new Rect(Screen.width/2.52f,Screen.height/3.4f,Screen.width - Screen.width/1.3f,Screen.height/9),"" ))
			{
				Time.timeScale = 1;
				Pause = false;
				PauseMenuBackGround.active = false;
			}
   		
			GUI.skin = Restart;
			if(GUI.Button(new Rect(Screen.width/2.52f,Screen.height/2.4f,Screen.width - Screen.width/1.3f,Screen.height/9),"" ))
			{
				Time.timeScale = 1;
				// timeScale is reset first; a reload alone would leave the scene frozen.
				Application.LoadLevel(Application.loadedLevel);
				Pause = false;
				PauseMenuBackGround.active = false;
				crash.dead = false;
			}
   		
			GUI.skin = AnaMenu;
			if(GUI.Button(new Rect(Screen.width/2.52f,Screen.height/1.85f,Screen.width - Screen.width/1.3f,Screen.height/9),"" ))
			{
				Time.timeScale = 1;
				Pause = false;
				Application.LoadLevel("menupu3");
				PauseMenuBackGround.active = false;
				crash.dead = false;
			}
		
		} 
	}
}
