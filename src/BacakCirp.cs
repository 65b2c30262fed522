/*
 * Swings the object about its z axis at 35 degrees per second, turning back just past aci either
 * side of zero.
 */
using UnityEngine;

[System.Serializable]
public class BacakCirp : UnityEngine.MonoBehaviour {

	public bool yon = true;
	private float aci = 10.0f;

	public void Update () {

		if(yon == true){
			transform.Rotate(Vector3.forward * Time.deltaTime * 35.0f);
			if(transform.eulerAngles.z > aci && transform.eulerAngles.z < 180) yon = false;
		}else{
			transform.Rotate(-Vector3.forward * Time.deltaTime * 35.0f);
			// eulerAngles wraps around, so minus 10 degrees reads as 350.
			if(transform.eulerAngles.z < (360.0f - aci) && transform.eulerAngles.z > 180) yon = true; 
		}

	}
}
