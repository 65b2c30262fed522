/*
 * Marks cargo that rides on the trailer. It lowers the cargo's centre of mass and reports lost
 * cargo to the car on any collision with an object not tagged trailer or crate.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Cargo : MonoBehaviour
{
	private Car carScript;

	public virtual void Awake()
	{
		gameObject.rigidbody.centerOfMass = new Vector3(0f, -0.35f, 0f);
		carScript = GameObject.FindGameObjectWithTag("car").GetComponent<Car>();
	}

	public virtual void OnCollisionEnter(Collision col)
	{
		string tag = col.gameObject.tag;
		if (tag != "trailer" && tag != "crate")
		{
			carScript.LostObject();
		}
	}
}
