/*
 * How-to-play screen where TAMAM returns to the menu scene and DIGER OYUNLAR opens a web page. A
 * box lists four instructions, each an icon label beside a text area, all at fixed pixel
 * positions.
 */
using System;
using UnityEngine;

public class nasiloynanir : MonoBehaviour
{
	public GUISkin guiskin2;
	public Texture2D yukari;
	public Texture2D space;
	public Texture2D park;
	public Texture2D saat;
   
	public String stringToEdit = "Arabayı kontrol edebilmek için klavyenizdeki ok tuşlarını kullanmalısınız.";
   	public String stringToEdit1 = "Klavyenizdeki boşluk tuşunu kullanarak da fren yapabilirsiniz.";
	public String stringToEdit2 = "Yoldaki göstergeleri takip ederek 'P' park alanına aracınızı park etmelisiniz.";
	public String stringToEdit3 = "Ekranın sol üstündeki süre içerisinde aracınızı park etmelisiniz.";
	
	virtual public void Start()
	{
		
	}
	
	virtual public  void OnGUI(){
	 
	  GUI.skin = guiskin2;  
		if(GUI.Button(new Rect(490,380,175,45), "TAMAM")) {
         Application.LoadLevel("menu");
	  }
      if(GUI.Button(new Rect(490,440,175,45), "DIGER OYUNLAR")) {
         Application.OpenURL("http://www.moregames.example");
	  }
	  
	   GUI.Box (new Rect(330,10,466,350),"NASIL OYNANIR");
	   GUI.Label(new Rect(340, 50, 100, 70), yukari, stringToEdit);
       // GUI.TextArea returns the possibly edited text, and storing it back in the field keeps an
       // edit on the next OnGUI call. The same holds for the three text areas below.
       stringToEdit = GUI.TextArea(new Rect(455, 55, 400, 100),  stringToEdit);
	   
	   GUI.Label(new Rect(340, 120, 450, 35), space, stringToEdit1);
       stringToEdit1 = GUI.TextArea(new Rect(490, 120, 300, 150),  stringToEdit1);
	   
	     GUI.Label(new Rect(330, 170, 150, 300), park, stringToEdit2);
       stringToEdit2 = GUI.TextArea(new Rect(470, 190, 300, 150),  stringToEdit2);
	   
	     GUI.Label(new Rect(355,270,70,70),saat,stringToEdit3);
       stringToEdit3 = GUI.TextArea(new Rect(470, 280, 300, 150),  stringToEdit3);
	 	}
   
    virtual public void Update (){}
	
	 	
	virtual public void Main (){}
}
