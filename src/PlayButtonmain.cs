/*
 * Main menu with three image buttons, each drawn with its own skin and an empty label. The first
 * two load the levelmenu and garaj scenes, and the third opens a store page in the browser.
 */
using UnityEngine;

public class PlayButtonmain : MonoBehaviour
{
	       public GUISkin PlaySkin;
	       public GUISkin LevelMenuSkin;
           public GUISkin  More;
           public GUISkin skin3;
           public bool toggleBool = true;
       	 public AudioClip sound;
          private bool muted = false;

	virtual public void Start()
	{
		
	}
	
	virtual public void  OnGUI (){
	
	   GUI.skin = PlaySkin;
	 // Sizes follow the screen: on 1280x720 each button is 1280 - 1280/1.4 ≈ 366 wide and 720/7 ≈
	 // 103 high, and this one starts at about (711, 313).
	 if (GUI.Button(new Rect (Screen.width/1.8f, Screen.height/2.3f, Screen.width-Screen.width/1.4f, Screen.height/7), "")) {
	    Application.LoadLevel("levelmenu");
		 audio.PlayOneShot(sound);       
		 audio.Play();
	    }
		     
		 GUI.skin = LevelMenuSkin;
		 if (GUI.Button(new Rect (Screen.width/1.6f, Screen.height/1.7f, Screen.width-Screen.width/1.4f, Screen.height/7), "")) {
	    Application.LoadLevel("garaj");
		 audio.PlayOneShot(sound);      
		 audio.Play();
	    }
	    
	    GUI.skin = More;
		  if (GUI.Button(new Rect (Screen.width/1.4f, Screen.height/1.35f, Screen.width-Screen.width/1.4f, Screen.height/7), "")){
	    Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
        audio.PlayOneShot(sound); 
		 audio.Play();
	    }
	    
	}
	
	virtual public  void Main (){}
}
