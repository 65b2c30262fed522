/*
 * Combines the car and trailer parking checks in one volume, chosen by parkCar and parkTrailer.
 * The car counts as parked when at least four carsensor objects lie inside this collider's bounds
 * and its speed is below 0.5 km/h. The trailer needs five objects tagged sensor at the same speed
 * limit. Results go to the game component's carParked and trailerParked flags, which its Update
 * uses to detect a win.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Garage : MonoBehaviour
{
	public bool parkCar;

	public bool parkTrailer;

	private game gameScript;

	public virtual void Start()
	{
		gameScript = GameObject.FindGameObjectWithTag("game").GetComponent<game>();
		// parkCar takes precedence: if both are ticked, parkTrailer is cleared at start, so the
		// trailer check never runs for that garage.
		if (parkCar)
		{
			parkTrailer = false;
		}
	}

	public virtual void Update()
	{
		if (parkCar)
		{
			int carSensorCount = 0;
			GameObject carObject = GameObject.FindGameObjectWithTag("car");
			if (carObject)
			{
				Bounds carBounds = gameObject.collider.bounds;
				GameObject[] carSensors = GameObject.FindGameObjectsWithTag("carsensor");
				for (int i = 0; i < carSensors.Length; i++)
				{
					if (carBounds.Contains(carSensors[i].transform.position))
					{
						carSensorCount++;
					}
				}
				if (carSensorCount >= 4)
				{
					float carSpeed = carObject.rigidbody.velocity.magnitude * 3.6f;
					if (carSpeed < 0.5f)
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
		// The trailer check runs only when parkTrailer is set.
		if (!parkTrailer)
		{
			return;
		}
		int trailerSensorCount = 0;
		GameObject trailerObject = GameObject.FindGameObjectWithTag("trailer");
		if (trailerObject)
		{
			Bounds trailerBounds = gameObject.collider.bounds;
			GameObject[] trailerSensors = GameObject.FindGameObjectsWithTag("sensor");
			for (int j = 0; j < trailerSensors.Length; j++)
			{
				if (trailerBounds.Contains(trailerSensors[j].transform.position))
				{
					trailerSensorCount++;
				}
			}
			if (trailerSensorCount >= 5)
			{
				// Same km/h conversion and 0.5 threshold as for the car.
				float trailerSpeed = trailerObject.rigidbody.velocity.magnitude * 3.6f;
				if (trailerSpeed < 0.5f)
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
