/*
 * Moves the trailer's hitch point onto the hook. MakeConnection freezes its physics and records
 * the start and hook positions. ConnectTrailer, run every physics step, then glides it to the hook
 * and parents it there. DisconnectTrailer unparents it and hands it back to physics. Car.Update
 * reads the resulting kinematic state to decide which of the two to call.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Guide : MonoBehaviour
{
	public float connectSpeed;

	private Vector3 cPos;

	private Vector3 hookPos;

	private float timer;

	private bool connect;

	private GameObject hookObj;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void FixedUpdate()
	{
		ConnectTrailer();
	}

	public virtual void MakeConnection()
	{
		rigidbody.isKinematic = true;
		cPos = transform.position;
		hookObj = GameObject.FindGameObjectWithTag("hook");
		hookPos = hookObj.transform.position;
		connect = true;
	}

	public virtual void DisconnectTrailer()
	{
		gameObject.transform.parent = null;
		rigidbody.isKinematic = false;
	}

	public virtual void ConnectTrailer()
	{
		if (connect)
		{
			if (timer < 1f)
			{
				// timer goes from 0 to 1 at connectSpeed per second, so connectSpeed 2 finishes in
				// half a second. The hook position is re-read each step so the glide follows a
				// moving hook.
				timer += connectSpeed * Time.deltaTime;
				hookPos = hookObj.transform.position;
				transform.position = Vector3.Lerp(cPos, hookPos, timer);
			}
			else
			{
				transform.position = hookPos;
				connect = false;
				timer = 0f;
				// Parenting makes the guide move with the hook from now on; timer was reset so a
				// later MakeConnection starts from zero.
				gameObject.transform.parent = hookObj.transform;
			}
		}
	}
}
