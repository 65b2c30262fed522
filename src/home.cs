/*
 * Hover effect for a GUITexture: it shows ExitHover while the mouse is over it and ExitNormal
 * after it leaves. A click loads the scene named in OnMouseDown.
 */
using UnityEngine;

public class home : MonoBehaviour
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
	 Application.LoadLevel("Menu_SahinPark2");
	}
	
    virtual public void Main (){}
}
