/*
 * Draws a steering wheel texture near the bottom-right corner and turns left-button drags on it
 * into a tilt in degrees, which EgimiAl returns. Update grabs the wheel on a press inside it, adds
 * each frame's angle change while the button is held, and eases the tilt back to zero after
 * release. OnGUI draws the texture rotated by that tilt.
 */
using System;
using UnityEngine;

public class Direksiyon : MonoBehaviour
{
	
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
	
	virtual public void Start()
	{
		direksiyonTutuluyor = false;
		direksiyonKonum = new Rect(Screen.width - direksiyonEbat - 75, Screen.height - direksiyonEbat - 75, direksiyonEbat, direksiyonEbat);
		// The rectangle uses GUI coordinates with y down, but the centre uses mouse coordinates
		// with y up. On a 1280x720 screen with size 256, the rectangle's y of 389 flips to a
		// centre y of 720 - 389 - 128 = 203.
		direksiyonMerkez = new Vector2(direksiyonKonum.x+direksiyonKonum.width*.5f, Screen.height - direksiyonKonum.y - direksiyonKonum.height * .5f);
		direksiyonEgim = 0;
	}
	
	virtual public float EgimiAl()
	{
		return direksiyonEgim;
	}
	
	virtual public void  Update (){
	
	print(direksiyonEgim);
	
	   if (direksiyonTutuluyor) 
			 {
			    var yeniAci = Vector2.zero;
				yeniAci = (Vector2)Input.mousePosition;
				// Vector2.Angle is unsigned, from 0 to 180, so the side test below sets the sign.
				// A clockwise drag lowers the tilt on either side of the centre.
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
				if(Input.GetMouseButtonUp(0))
				   direksiyonTutuluyor = false;
			
			}

	   else
	      {
		    if(Input.GetMouseButtonDown(0))
				if( direksiyonKonum.Contains(new Vector2(Input.mousePosition.x,Screen.height - Input.mousePosition.y))==true)
				{
					direksiyonTutuluyor = true; 
					direksiyonEskiEgim = Vector2.Angle (Vector2.up, (Vector2)(Input.mousePosition - (Vector3)direksiyonMerkez));  
				}
				
				
			if(Mathf.Approximately(0, direksiyonEgim) == false) {
			// At speed 200 and 0.02 s per frame, the tilt moves 4 degrees toward zero each frame.
			// A tilt of 3 snaps straight to 0.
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
