/*
 * Draws three stacked, unlabeled immediate-mode buttons near the right edge, and each sets the
 * car's material to red, green or blue.
 */
using UnityEngine;

[System.Serializable]
public class CarChangeColor : MonoBehaviour {

	public Material redMat;

	public Material greenMat;

	public Material blueMat;

	public Transform car;

	public void OnGUI ()
	{
		// The else-if chain assigns at most one material per OnGUI pass. Each button is
		// Screen.width - Screen.width/1.33 wide, about a quarter of the screen.
		if (GUI.Button (new Rect (Screen.width/1.42f , Screen.height/4.4f, Screen.width - Screen.width/1.33f, Screen.height/5.5f),""))
			car.renderer.material = redMat;
		else if(GUI.Button(new Rect (Screen.width/1.42f , Screen.height/3.4f, Screen.width - Screen.width/1.33f, Screen.height/5.5f),""))
			car.renderer.material = greenMat;
		else if(GUI.Button(new Rect (Screen.width/1.42f , Screen.height/2.4f, Screen.width - Screen.width/1.33f, Screen.height/5.5f),""))
			car.renderer.material = blueMat;
	}
}
