/*
 * Gear selector: a screen-scaled toggle shows ilerivites when on and gerivites when off. The two
 * images are switched only when the toggle's value changes.
 */
using UnityEngine;

public class vites : MonoBehaviour
{
	public bool toggleBool = true;
	public GUISkin tgskin;
	public GUITexture ilerivites;
	public GUITexture gerivites;
	virtual public void Start()
	{
	    gerivites.active = false;
		ilerivites.active = true;
	}
	virtual public  void OnGUI(){
	   GUI.skin = tgskin;
		// On a 1280x720 screen the toggle sits at about (46, 206) and is about 147 by 240.
		var tempGUI = GUI.Toggle (new Rect (Screen.width/28,Screen.height/3.5f,Screen.width-Screen.width/1.13f,Screen.height/3), toggleBool,"");
		
	   if (tempGUI != toggleBool )
	   {
	     
	     if (tempGUI == false)
		 {
           Debug.Log ("Toggle was enabled");
		   gerivites.active = true;
		    ilerivites.active = false;
		}
		 else
		 {
	       Debug.Log ("Toggle was disabled");
		   gerivites.active = false;
		   ilerivites.active = true;
		 }
		 
		  toggleBool = tempGUI;
		   
		   }	     
	 	}
	
	virtual public void Main (){}
}
