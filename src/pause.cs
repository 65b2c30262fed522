/*
 * A pause button that sets the skin's onNormal button background to aTexture. On its first press
 * only, it also sets Time.timeScale to 0.
 */
using UnityEngine;

public class pause : MonoBehaviour
{
	private bool an = false;
    public Texture2D aTexture;
	public GUISkin customSkin2;
	
	virtual public void Start()
	{
		
	}
	
	virtual public  void OnGUI(){
	   GUI.skin = customSkin2;
	   
	   if (GUI.Button (new Rect (102,550,55,55), ""))
	  {
		GUI.skin.button.onNormal.background = aTexture;
		if (an==false)
		{
		Time.timeScale = 0;
		an=true;
		}
	  }
		}
		
		
	 	
	virtual public void Main (){}
}
