/*
 * Ends the level as soon as all four wheel colliders touch colliders tagged Park, with FixedUpdate
 * setting the instance flag isFinished. OnGUI then shows the yes image, sets Time.timeScale to 0,
 * and offers ILERI, which loads the final scene, or TEKRAR, which reloads the current one.
 */
using UnityEngine;

public class parkson : MonoBehaviour
{
    public GUISkin customSkin;
	public Texture2D yes;
     public WheelCollider wheelFL;
	public WheelCollider wheelFR;
	public WheelCollider wheelRL;
	public WheelCollider wheelRR;
	
	public bool isFinished1 = false;
	public bool isFinished2 = false;
	public bool isFinished3 = false;
	public bool isFinished4 = false;
	public bool isFinished = false;
	public Texture2D basardin;
	

	virtual public void Start()
	{
		// Clears a freeze carried over from an earlier scene, since time scale persists across
		// loads.
		Time.timeScale = 1;
	}
	
	virtual public void FixedUpdate()
	{
  WheelHit hitright;
  WheelHit hitleft;
  WheelHit hit3;
  WheelHit hit4;

	if (wheelRR.GetGroundHit(out hitright)  &&  wheelFL.GetGroundHit(out hitleft)  && wheelFR.GetGroundHit(out hit3)  &&  wheelRL.GetGroundHit(out hit4) ) {
	    
		    if (hitright.collider.gameObject.tag == "Park" &&
				   hitleft.collider.gameObject.tag == "Park" &&
					 hit3.collider.gameObject.tag == "Park" &&
					 hit4.collider.gameObject.tag == "Park") {
				// Only the buttons in OnGUI clear this flag. While time scale is 0, Unity skips
				// FixedUpdate, so this check is idle while the panel is shown.
				isFinished = true;
				
			}
	  
			
		}

	}

	
	virtual public  void OnGUI(){
	     GUI.skin = customSkin;
	     if(isFinished==true)
     {
   
     	 GUI.Label (new Rect(150,0,700,500),yes);
     	 // The game freezes while the panel is shown.
     	 if(isFinished){
         Time.timeScale = 0;}
     	  if(GUI.Button(new Rect(330,350,160,45), "ILERI")) {
         Application.LoadLevel("final");
	     isFinished =false;
	     Time.timeScale = 1;
	      }
	  if(GUI.Button(new Rect(330,400,160,45), "TEKRAR")) {
          Application.LoadLevel(Application.loadedLevel);
		  isFinished =false;
	      Time.timeScale = 1;
	      }
	 }
	 }
	 	
	virtual public void Main (){}
}
