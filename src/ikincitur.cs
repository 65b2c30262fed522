/*
 * When this object enters a trigger tagged "ikincitur", it adds Sec to zaman.startTime and
 * destroys itself.
 */
using UnityEngine;

[System.Serializable]
public class ikincitur : MonoBehaviour {

	public float Sec;

	public void Start () {

	}

	public void Update () {


	}


	public void OnTriggerEnter(Collider other)
	{
 
		if( other.gameObject.tag == "ikincitur")
		{		
			zaman.startTime +=Sec;
			Destroy(gameObject);
	
			Debug.Log("ikincitur");
		}
	
	}
}
