/*
 * A touch version of the steering wheel that draws the texture near the bottom-right corner and
 * turns a finger's drag on it into a tilt in degrees, which EgimiAl returns. Start also stores the
 * transform of the scene object named Car in the static CarControl. The finger that grabbed the
 * wheel is tracked by its fingerId, so other touches do not turn it. Clamping and the return to
 * zero work as in the mouse version.
 */
using System;
using UnityEngine;

public class DireksiyonAndroid : MonoBehaviour
{
	[System.NonSerialized] public static Transform CarControl ;
	public float maksimumDonusAcisi = 500;
	public float direksiyonEbat = 256;
	public Vector2 deltaPivot = Vector2.zero;
	public float direksiyonDuzelmeHizi = 200;
	public Texture2D direksiyonTexture;
	private float direksiyonEgim;
	private bool direksiyonTutuluyor ;
	private Rect direksiyonKonum;
	private Vector2 direksiyonMerkez;
	private float direksiyonEskiEgim;
	private int parmakId = -1;
	
	virtual public void Start()
	{
		CarControl = GameObject.Find ("Car").transform;
		direksiyonTutuluyor = false;
		direksiyonKonum = new Rect(Screen.width - direksiyonEbat - 35, Screen.height - direksiyonEbat - 35, direksiyonEbat, direksiyonEbat);
		direksiyonMerkez = new Vector2(direksiyonKonum.x+direksiyonKonum.width*.5f, Screen.height - direksiyonKonum.y - direksiyonKonum.height * .5f);
		direksiyonEgim = 0;
	}
	
	virtual public float EgimiAl()
	{
		return direksiyonEgim;
	}
	
	virtual public void  Update (){
	
	
	   if (direksiyonTutuluyor) 
			 {
			    var yeniAci = Vector2.zero;
				// If the tracked finger is missing from this frame's touches, yeniAci stays at the
				// origin. On Ended or Canceled the hold ends, but this frame's movement is still
				// applied below.
				foreach(Touch tus in Input.touches) {
				   if(tus.fingerId == parmakId) {
				      yeniAci = tus.position;
					   if(tus.phase == TouchPhase.Ended || tus.phase == TouchPhase.Canceled) direksiyonTutuluyor = false;
				   }
				}
				float direksiyonAci = Vector2.Angle(Vector2.up, yeniAci - direksiyonMerkez);
				if(Vector2.Distance(yeniAci,direksiyonMerkez) > 20)
				{
				if(yeniAci.x > direksiyonMerkez.x) 
					direksiyonEgim -= (direksiyonAci - direksiyonEskiEgim);
					else
					direksiyonEgim += (direksiyonAci - direksiyonEskiEgim);
				}
				if(direksiyonEgim > maksimumDonusAcisi) direksiyonEgim = maksimumDonusAcisi;
				else if(direksiyonEgim < -maksimumDonusAcisi) direksiyonEgim = -maksimumDonusAcisi;
				direksiyonEskiEgim = direksiyonAci;
			}

	   else
	      {
		    // Every touch that begins inside the wheel grabs it, so with several such touches the
		    // last one in the array sets parmakId.
		    foreach(Touch tus in Input.touches) {
				if (tus.phase == TouchPhase.Began) {
					// Touch positions have y up, so y is flipped before the test against the GUI
					// rectangle.
					if( direksiyonKonum.Contains(new Vector2(tus.position.x,Screen.height - tus.position.y))) {
						direksiyonTutuluyor = true;
						direksiyonEskiEgim = Vector2.Angle (Vector2.up, tus.position - direksiyonMerkez);
						parmakId = tus.fingerId;
					}
				}
			}
			if(Mathf.Approximately(0, direksiyonEgim) == false) {
			var eskiAci = direksiyonDuzelmeHizi *  Time.deltaTime;
			   if(Mathf.Abs(eskiAci) > Mathf.Abs(direksiyonEgim)) 
			      direksiyonEgim = 0;
				else if(direksiyonEgim > 0) 
				  direksiyonEgim -= eskiAci;
				else 
				   direksiyonEgim += eskiAci;
			}
		  
	   }
	
	}
	
	
	virtual public  void OnGUI(){
	 var matrix = GUI.matrix;
	 GUIUtility.RotateAroundPivot(-direksiyonEgim, direksiyonKonum.center + deltaPivot);
	 GUI.DrawTexture(direksiyonKonum, direksiyonTexture);
	  
	GUI.matrix = matrix;
	}
	
	virtual public void Main (){}
}
