/*
 * Main menu drawn with immediate-mode GUI. Three unlabeled buttons, each styled by its own skin,
 * load "level1new", load "levelMenu" or open an external page, and each plays the assigned click
 * sound.
 */
using UnityEngine;

[System.Serializable]
public class PlayButtonmainnew : MonoBehaviour {

	public GUISkin GooglePlay;
	public GUISkin PlaySkin;
	public GUISkin LevelSkin;
	public GUISkin moregames;
	public GUISkin SoundSkin;
	public GUISkin faceBook;
	public GUISkin Credits;
	public GUISkin MobilMore;
	public GUISkin twskin;

	private bool muted = false;
	public bool toggleBool = true;
	public AudioClip sound;

	public void Start () {

	}

	public void OnGUI ()
	{
		// GUI.skin styles only the controls drawn after it in this pass, so each skin must be set
		// before its button.
		GUI.skin = PlaySkin;

		//Bu komut play tulune basilinca level1 sahnesinin açýlmasý için yazýlmýþtýr;
		if(GUI.Button(new Rect(Screen.width/1.3f,Screen.height/1.5f,Screen.width-Screen.width/1.27f,Screen.height/6.5f),""))
		{
			Application.LoadLevel("level1new");
			audio.PlayOneShot(sound);
			audio.Play();
		}

		GUI.skin = LevelSkin;
		if(GUI.Button(new Rect(Screen.width/1.3f,Screen.height/1.2f,Screen.width-Screen.width/1.27f,Screen.height/6.5f),""))
		{
			Application.LoadLevel("levelMenu");
			audio.PlayOneShot(sound);
			audio.Play();
		}	



		GUI.skin = moregames;

		if(GUI.Button(new Rect(Screen.width/60,Screen.height/1.2f,Screen.width-Screen.width/1.27f,Screen.height/6.5f),""))
		{
			Application.OpenURL("http://www.y8.com/");
			audio.PlayOneShot(sound);
			audio.Play();
		}
	}
}
