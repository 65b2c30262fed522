/*
 * Draws a screen-scaled button near the bottom edge that reloads the current scene and clears the
 * static flags crash.dead and zaman.isFinished.
 */
using UnityEngine;

public class yenile : MonoBehaviour
{
	public GUISkin skin3;
	virtual public void Start()
	{
		
	}
	
	virtual public  void OnGUI(){
	   GUI.skin = skin3;
	 if (GUI.Button(new Rect (Screen.width/2.6f, Screen.height/1.07f, Screen.width-Screen.width/1.3f, Screen.height/15), "")) {
	    Application.LoadLevel(Application.loadedLevel);
		crash.dead = false;
		zaman.isFinished = false;
	    }
	}
	
	virtual public void Main (){}
}
