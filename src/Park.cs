/*
 * Detects when all four wheel colliders rest on colliders tagged Park. After a two-second recheck
 * in Wait, it marks the level finished through the static isFinished, plays the level-up clip and
 * sets Time.timeScale to 0.
 */
using System;
using System.Collections;
using UnityEngine;

public class Park : MonoBehaviour
{
   
    public AudioClip levelup;
    public WheelCollider wheelFL;
	public WheelCollider wheelFR;
	public WheelCollider wheelRL;
	public WheelCollider wheelRR;
	
	public bool isFinished1 = false;
	public bool isFinished2 = false;
	public bool isFinished3 = false;
	public bool isFinished4 = false;
	
	[System.NonSerialized] public static bool isFinished = false;
	
	virtual public void Start()
	{
		// Time scale persists across scene loads, so this clears a freeze left by a finished
		// level.
		Time.timeScale = 1;
	}

	
	virtual public void FixedUpdate()
	{
  WheelHit hitright;
  WheelHit hitleft;
  WheelHit hit3;
  WheelHit hit4;
	// The && chain stops at the first wheel without a hit, and the later out values are read only
	// when all four calls succeeded.
	if (wheelRR.GetGroundHit(out hitright)  &&  wheelFL.GetGroundHit(out hitleft)  && wheelFR.GetGroundHit(out hit3)  &&  wheelRL.GetGroundHit(out hit4) ) {
	    
		    if (hitright.collider.gameObject.tag == "Park" &&
				   hitleft.collider.gameObject.tag == "Park" &&
					 hit3.collider.gameObject.tag == "Park" &&
					 hit4.collider.gameObject.tag == "Park") 
		    StartCoroutine(Wait());  
			
		}

	   }
	
	
	
	/// <summary>
	/// After 2 seconds, if the four wheels still rest on "Park", this sets the static flag, plays the
	/// level-up clip and freezes the game.
	/// </summary>
	virtual public IEnumerator Wait()
	{
	 // WaitForSeconds counts scaled time. All four wheels are then checked again, so a car that
	 // only passed over the area does not finish.
	 yield return new WaitForSeconds(2f);
	 WheelHit hitright;
	 WheelHit hitleft;
	 WheelHit hit3;
	 WheelHit hit4;
	 if (!(wheelRR.GetGroundHit(out hitright) && wheelFL.GetGroundHit(out hitleft) && wheelFR.GetGroundHit(out hit3) && wheelRL.GetGroundHit(out hit4) &&
		   hitright.collider.gameObject.tag == "Park" && hitleft.collider.gameObject.tag == "Park" && hit3.collider.gameObject.tag == "Park" && hit4.collider.gameObject.tag == "Park"))
	  yield break;
	
	 isFinished = true;
	 audio.clip = levelup;
	 audio.Play();
	 Time.timeScale = 0;

	}
	

	
	virtual public  void OnGUI(){}
	 	
	virtual public  void Main (){}
}
