/*
 * Draws a pause button at the top right. Clicking it sets Pause and stops time, after which OnGUI
 * also draws resume, restart and main-menu buttons. Restart and main menu clear crash.dead and set
 * time scale back to 1 before loading a scene.
 */
using UnityEngine;

[System.Serializable]
public class pausemenu : MonoBehaviour {

	public GUISkin PauseSkin;
	public GUISkin Resume;
	public GUISkin Restart;
	public GUISkin AnaMenu;

	public bool Pause;

	public void Start () {	
	}

	public void Update () {

	}

	public void OnGUI () {

		GUI.skin = PauseSkin;
		// Screen.height/1000 places the button almost at the top edge; on a 1000-pixel-high screen
		// it sits at y = 1.
		if(GUI.Button(new Rect(Screen.width/1.19f,Screen.height/1000,Screen.width - Screen.width/1.1f,Screen.height/9),"" ))
		{   
			Pause = true;
			Time.timeScale = 0;
		}

		if(Pause)
		{
			GUI.skin = Resume;
			if(GUI.Button(new Rect(Screen.width/2.52f,Screen.height/3.4f,Screen.width - Screen.width/1.3f,Screen.height/9),"" ))
			{
 			
				Time.timeScale = 1;
				Pause = false;
			}
   		
			GUI.skin = Restart;
			if(GUI.Button(new Rect(Screen.width/2.52f,Screen.height/2.4f,Screen.width - Screen.width/1.3f,Screen.height/9),"" ))
			{
				Time.timeScale = 1;
				crash.dead = false;
				Application.LoadLevel(Application.loadedLevel);
				Pause = false;
  
			}
   		
			GUI.skin = AnaMenu;
			if(GUI.Button(new Rect(Screen.width/2.52f,Screen.height/1.85f,Screen.width - Screen.width/1.3f,Screen.height/9),"" ))
			{
				Time.timeScale = 1;
				Pause = false;
				crash.dead = false;
				Application.LoadLevel("menupu3");
			}
		
	
		} 
	}
}
