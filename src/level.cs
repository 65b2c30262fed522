/*
 * Draws a fixed box labelled 1 near the top of the screen using custom1Skin.
 */
using UnityEngine;

public class level : MonoBehaviour
{
     public GUISkin custom1Skin;

	
	virtual public void Start()
	{
		
	}
	
	virtual public  void OnGUI(){
	  GUI.skin = custom1Skin;
	
	  GUI.Box (new Rect(330,0,140,70),"1");
	  }
   
    virtual public void Update (){}
	
	 	
	virtual public void Main (){}
}
