/*
 * Swaps the GUITexture image on mouse enter and exit as a hover effect, and loads the menu scene
 * when clicked.
 */
using UnityEngine;

public class anasayfa : MonoBehaviour
{
	public Texture2D ExitNormal = null;
	public Texture2D ExitHover = null;
	
     virtual public void Start()
	{
		
	}
	
	virtual public  void OnMouseEnter 	(){
	 guiTexture.texture= ExitHover;
	}
	
	virtual public  void OnMouseExit 	(){
	guiTexture.texture= ExitNormal;
	}
	
	virtual public  void OnMouseDown 	(){
	 Application.LoadLevel("menu");
	}
	
    virtual public void Main (){}
}
