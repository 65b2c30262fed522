/*
 * Reports a crash to the car when the trailer hits an obstacle; its tag list adds garadge and
 * leaves out crate and wall, unlike the car's.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Trailer : MonoBehaviour
{
	private Car carScript;

	public virtual void Awake()
	{
		carScript = GameObject.FindGameObjectWithTag("car").GetComponent<Car>();
	}

	public virtual void OnCollisionEnter(Collision col)
	{
		string tag = col.gameObject.tag;
		if (tag == "cone" || tag == "baricade" || tag == "fence" || tag == "pole" || tag == "garadge" || tag == "block" || tag == "pipe")
		{
			carScript.Crashed();
		}
	}
}
