/*
 * Menu drawn with immediate-mode GUI. Its buttons set LevelMenuSifirla, load "menupu3", load
 * "levelMenu" or open an external page, and each plays the click sound. Setting LevelMenuSifirla
 * makes the following OnGUI passes show the SorSifirlansin prompt with yes and no buttons. Yes
 * sets MenuLevelLock1.DeleteGame and quits the application; No clears the flag and hides the
 * prompt.
 */
using UnityEngine;

[System.Serializable]
public class s : MonoBehaviour {

	public GUISkin sifirla;
	public GUISkin menuskinGaraj;
	public GUISkin LevelSkin;
	public GUISkin moregames;
	public GUISkin SoundSkin;
	public GUISkin faceBook;
	private bool muted = false;
	public bool toggleBool = true;
	public AudioClip sound;

	public bool LevelMenuSifirla;
	public GUITexture SorSifirlansin;
	public GUIText FinalScore;
	public int FinalSkorint;
	public GUISkin yesSkin;
	public GUISkin NoSkin;


	public void Start()
	{
		// The prompt texture starts hidden, so it appears only after the first button is clicked.
		SorSifirlansin.active = false;
	}

	public void Update () 
	{
	}
	public void OnGUI ()
	{




		GUI.skin = sifirla;
		if(GUI.Button(new Rect(Screen.width/1.3f,Screen.height/4.6f,Screen.width-Screen.width/1.2f,Screen.height/9),""))
		{
			LevelMenuSifirla = true;

			audio.PlayOneShot(sound);
			audio.Play();
		}


		GUI.skin = menuskinGaraj;
		if(GUI.Button(new Rect(Screen.width/1.3f,Screen.height/2.7f,Screen.width-Screen.width/1.2f,Screen.height/9),""))
		{
			Application.LoadLevel("menupu3");
			audio.PlayOneShot(sound);
			audio.Play();
		}

		GUI.skin = LevelSkin;
		if(GUI.Button(new Rect(Screen.width/1.3f,Screen.height/1.9f,Screen.width-Screen.width/1.2f,Screen.height/9),""))
		{
			Application.LoadLevel("levelMenu");
			audio.PlayOneShot(sound);
			audio.Play();
		}	



		GUI.skin = moregames;

		if(GUI.Button(new Rect(Screen.width/1.3f,Screen.height/1.47f,Screen.width-Screen.width/1.2f,Screen.height/9),""))
		{
			Application.OpenURL("http://www.renmeto.com/");
			audio.PlayOneShot(sound);
			audio.Play();
		}

		if(LevelMenuSifirla)
		{
			SorSifirlansin.active = true;

			//Yes button
			GUI.skin = yesSkin;
			// Yes and No share a row at Screen.height/1.65. Yes starts at width/1.95 (about 51%)
			// and No at width/2.66 (about 38%), so Yes sits to the right. Each button is about
			// 11.5% of the screen wide (1 - 1/1.13).
			if(GUI.Button(new Rect(Screen.width/1.95f,Screen.height/1.65f,Screen.width-Screen.width/1.13f,Screen.height/11),""))
			{
				audio.PlayOneShot(sound);
				audio.Play();
				MenuLevelLock1.DeleteGame = true;
				Application.Quit();
			}

			//No button
			GUI.skin = NoSkin;
			if(GUI.Button(new Rect(Screen.width/2.66f,Screen.height/1.65f,Screen.width-Screen.width/1.13f,Screen.height/11),""))
			{
				audio.PlayOneShot(sound);
				audio.Play();
				LevelMenuSifirla = false;
				SorSifirlansin.active = false;
			}

		}


	}
}
