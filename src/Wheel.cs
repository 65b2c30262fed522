/*
 * Places the visible wheel to match its collider each frame. It casts a ray down from the collider
 * over radius plus suspensionDistance; on a hit the wheel sits one radius above the contact point,
 * and otherwise it hangs at full suspension travel. Its rotation combines the collider's
 * orientation with the steer angle and an accumulated spin.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Wheel : MonoBehaviour
{
	public WheelCollider wCollider;

	private float wheelRotation;

	public virtual void Awake()
	{
		wheelRotation = 0f;
	}

	public virtual void Update()
	{
		RaycastHit hitInfo;
		Vector3 position;
		if (Physics.Raycast(wCollider.transform.position, -wCollider.transform.up, out hitInfo, wCollider.radius + wCollider.suspensionDistance))
		{
			position = hitInfo.point + wCollider.transform.up * wCollider.radius;
		}
		else
		{
			position = wCollider.transform.position - wCollider.transform.up * wCollider.suspensionDistance;
		}
		transform.position = position;
		transform.rotation = wCollider.transform.rotation * Quaternion.Euler(wheelRotation, wCollider.steerAngle, 0f);
		// rpm times 6 gives degrees per second (360 / 60); for example 100 rpm adds 600 degrees
		// per second.
		wheelRotation += wCollider.rpm * 6 * Time.deltaTime;
	}
}
