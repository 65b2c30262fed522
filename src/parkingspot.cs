/*
 * Each frame counts objects tagged sensor inside this object's collider bounds. With at least five
 * inside and the trailer slower than 0.5 km/h, it sets the game's trailerParked flag, and
 * otherwise clears it. When no object tagged trailer exists, the flag is left unchanged.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class parkingspot : MonoBehaviour
{
	private bool parked;

	private game gameScript;

	public virtual void Start()
	{
		gameScript = GameObject.FindGameObjectWithTag("game").GetComponent<game>();
	}

	public virtual void Update()
	{
		int sensorCount = 0;
		GameObject trailerObject = GameObject.FindGameObjectWithTag("trailer");
		if (trailerObject)
		{
			Bounds bounds = gameObject.collider.bounds;
			GameObject[] sensors = GameObject.FindGameObjectsWithTag("sensor");
			for (int i = 0; i < sensors.Length; i++)
			{
				if (bounds.Contains(sensors[i].transform.position))
				{
					sensorCount++;
				}
			}
			if (sensorCount >= 5)
			{
				// m/s times 3.6 gives km/h, so 0.5 is about 0.14 m/s.
				float speed = trailerObject.rigidbody.velocity.magnitude * 3.6f;
				if (speed < 0.5f)
				{
					gameScript.trailerParked = true;
				}
				else
				{
					gameScript.trailerParked = false;
				}
			}
			else
			{
				gameScript.trailerParked = false;
			}
		}
	}
}
