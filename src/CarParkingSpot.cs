/*
 * Each frame counts how many objects tagged carsensor lie inside this object's collider bounds.
 * With at least four inside and the car slower than 0.5 km/h, it sets the game's carParked flag,
 * and otherwise clears it. When no object tagged car exists, the flag is left as it was.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class CarParkingSpot : MonoBehaviour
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
		GameObject carObject = GameObject.FindGameObjectWithTag("car");
		if (carObject)
		{
			Bounds bounds = gameObject.collider.bounds;
			GameObject[] sensors = GameObject.FindGameObjectsWithTag("carsensor");
			for (int i = 0; i < sensors.Length; i++)
			{
				if (bounds.Contains(sensors[i].transform.position))
				{
					sensorCount++;
				}
			}
			if (sensorCount >= 4)
			{
				// The magnitude in m/s times 3.6 gives km/h, so the 0.5 threshold is about 0.14
				// m/s.
				float speed = carObject.rigidbody.velocity.magnitude * 3.6f;
				if (speed < 0.5f)
				{
					gameScript.carParked = true;
				}
				else
				{
					gameScript.carParked = false;
				}
			}
			else
			{
				gameScript.carParked = false;
			}
		}
	}
}
