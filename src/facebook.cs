/*
 * Shows a hover image while the mouse is over this GUITexture and restores the normal one on exit.
 * A click opens a web page in the browser.
 */
using UnityEngine;

public class facebook : MonoBehaviour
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
	 Application.OpenURL	("https://www.facebook.com/examplestudio");
	
	}
	
    virtual public void Main (){}
}
