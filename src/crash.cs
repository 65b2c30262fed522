/*
 * Watches for collisions with objects tagged "crash" and then shows a crash screen. The static
 * dead flag links OnCollisionEnter to OnGUI. Once the flag is set, OnGUI shows the frame and
 * design textures, slows time, and draws retry, external-link and menu buttons. Retry reloads the
 * current level and Menu loads "menupu3". Both reset time scale to 1 before the next scene runs.
 */
using UnityEngine;

[System.Serializable]
public class crash : MonoBehaviour {

	/// <summary>
	/// Static, so it survives LoadLevel. The pause menus, the retry button and the Menu button
	/// clear it, or the crash screen would return.
	/// </summary>
	public static bool dead;

	public GUISkin SkinCrash;
	public GUISkin MoreGameIcon;
	public GUISkin MenuIcon;

	public AudioClip Crash;
	public AudioClip ButtonClcik;

	public GUITexture CrashDeisgn;
	public GUITexture cerceve;

	/// <summary>
	/// Both textures start hidden and appear only after dead is set.
	/// </summary>
	public void Start ()
	{
		CrashDeisgn.active = false;
		cerceve.active = false;
	}

	public void OnCollisionEnter (Collision hit)
	{

		Debug.Log(hit.gameObject.tag);
	
		if(hit.gameObject.tag == "crash")
		{
			dead = true;
			audio.clip = Crash;
			audio.Play();
		
		}
	}

	public void OnGUI ()
	{

		GUI.skin = SkinCrash;
	
		if(dead == true)
		{
			cerceve.active = true;
	
			if(dead)
			{
				CrashDeisgn.active = true;
				// A scale of 0.1 lets the scene keep moving slowly behind the crash screen instead
				// of freezing.
				Time.timeScale = 0.1f;
			}

			if(GUI.Button(new Rect(Screen.width/1.75f,Screen.height/1.68f,Screen.width-Screen.width/1.12f,Screen.height/6),""))
			{
				Application.LoadLevel(Application.loadedLevel);
				audio.clip = ButtonClcik;
				audio.Play();
				dead = false;
				Time.timeScale = 1.0f;	
			
			}

			GUI.skin = MoreGameIcon;
			if(GUI.Button(new Rect(Screen.width/2.23f,Screen.height/1.68f,Screen.width-Screen.width/1.12f,Screen.height/6),""))
			{
				Application.OpenURL("https://play.google.com/store/apps/developer?id=CYDEVEX+yaz%C4%B1l%C4%B1m");
				audio.clip = ButtonClcik;
				audio.Play();
				Time.timeScale = 1.0f;

			}

			GUI.skin = MenuIcon;
			if(GUI.Button(new Rect(Screen.width/3.2f,Screen.height/1.68f,Screen.width-Screen.width/1.12f,Screen.height/6),""))
			{
				Application.LoadLevel("menupu3");
				audio.clip = ButtonClcik;
				audio.Play();
				zaman.isFinished = false;
				dead = false;
				Time.timeScale = 1.0f;
			}
	
		}
	}

	public void Update () {
	}
}
