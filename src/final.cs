/*
 * End screen that draws the bitis image and two buttons at fixed pixel positions. TEKRAR restarts
 * from level1, and DIGER OYUNLAR opens a web page.
 */
using UnityEngine;

public class final : MonoBehaviour
{
	public GUISkin customSkin;
	public Texture2D bitis;
	

	virtual public void Start()
	{

	}
	
	virtual public  void OnGUI(){
	 
	  GUI.skin = customSkin;
	 
	  GUI.Label (new Rect(300,-50,800,500),bitis);
	  if(GUI.Button(new Rect(500,380,175,45), "TEKRAR")) {
         Application.LoadLevel ("level1");
	  }
      if(GUI.Button(new Rect(500,440,175,45), "DIGER OYUNLAR")) {
         Application.OpenURL("http://www.moregames.example");
	  }
	}
 
	virtual public void Main (){}
}
