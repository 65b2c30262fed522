/*
 * Drives the vehicle each physics step by feeding throttle, brake and steering into its four wheel
 * colliders from the keyboard axes and the on-screen brake pad. On F it hitches or unhitches the
 * trailer guide. It reports obstacle hits to the game component. The game component and other
 * scripts set the flags lostObj, crashed, outOfTime and clear through the public methods at the
 * end; FixedUpdate reads them to cut throttle or force braking. Start looks up the object tagged
 * game and four pads by name, so all of them must exist in the scene.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Car : MonoBehaviour
{
	public WheelCollider frontRight;

	public WheelCollider frontLeft;

	public WheelCollider backRight;

	public WheelCollider backLeft;

	public float maxAngle;

	public float maxTorque;

	public int brakeTorque;

	[HideInInspector]
	public float wheelAngle;

	public float turnSpeed;

	[HideInInspector]
	public bool lostObj;

	[HideInInspector]
	public bool crashed;

	[HideInInspector]
	public bool outOfTime;

	[HideInInspector]
	public bool clear;

	[HideInInspector]
	public game gameScript;

	public Joystick joySteer;

	public Joystick joyGas;

	public Joystick joyBrake;

	public Joystick joyConnect;

	public int carSpeed;

	private bool connectPhase;

	public virtual void Start()
	{
		// Puts the centre of mass slightly below the body origin, which makes the body less likely
		// to roll over in turns.
		rigidbody.centerOfMass = new Vector3(0f, -0.05f, 0f);
		gameScript = GameObject.FindGameObjectWithTag("game").GetComponent<game>();
		joySteer = GameObject.Find("Single Joystick").GetComponent<Joystick>();
		joyBrake = GameObject.Find("Brake Pad").GetComponent<Joystick>();
		joyGas = GameObject.Find("Gas Pad").GetComponent<Joystick>();
		joyConnect = GameObject.Find("Connect Pad").GetComponent<Joystick>();
	}

	public virtual void FixedUpdate()
	{
		// carSpeed is refreshed while Space is held, the brake pad is used or after clear.
		// Otherwise it keeps its last value.
		if (Input.GetKey(KeyCode.Space) || joyBrake.tapCount > 0 || clear)
		{
			// The speed in metres per second is multiplied by 5 and truncated to an int, so 0.15
			// m/s gives 0, which the check below treats as stopped.
			carSpeed = (int)(rigidbody.velocity.magnitude * 5f);
		}
		if (joyBrake.tapCount > 0 || clear)
		{
			// carSpeed is an int, so this is true for any nonzero value: brake while moving, then
			// once the value reaches 0 the same input switches to reverse torque.
			if (carSpeed > 0.01f || carSpeed < -0.01f)
			{
				backLeft.brakeTorque = brakeTorque;
				backRight.brakeTorque = brakeTorque;
				frontLeft.brakeTorque = brakeTorque;
				frontRight.brakeTorque = brakeTorque;
				backLeft.motorTorque = 0f;
				backRight.motorTorque = 0f;
				frontLeft.motorTorque = 0f;
				frontRight.motorTorque = 0f;
			}
			else
			{
				backRight.brakeTorque = 0f;
				backLeft.brakeTorque = 0f;
				frontRight.brakeTorque = 0f;
				frontLeft.brakeTorque = 0f;
				// Reverse torque is maxTorque scaled by the step length; for example maxTorque
				// 5000 and deltaTime 0.02 give -100 on each wheel.
				backRight.motorTorque = maxTorque * -1f * Time.deltaTime;
				backLeft.motorTorque = maxTorque * -1f * Time.deltaTime;
				frontRight.motorTorque = maxTorque * -1f * Time.deltaTime;
				frontLeft.motorTorque = maxTorque * -1f * Time.deltaTime;
			}
		}
		else
		{
			backRight.brakeTorque = 0f;
			backLeft.brakeTorque = 0f;
			frontRight.brakeTorque = 0f;
			frontLeft.brakeTorque = 0f;
			// Throttle applies only while no failure flag or clear is set; the axis runs from -1
			// to 1, so a negative value drives backwards through the same lines.
			if (Input.GetAxis("Vertical") != 0 && !crashed && !lostObj && !outOfTime && !clear)
			{
				backRight.motorTorque = maxTorque * Input.GetAxis("Vertical") * Time.deltaTime;
				backLeft.motorTorque = maxTorque * Input.GetAxis("Vertical") * Time.deltaTime;
				frontRight.motorTorque = maxTorque * Input.GetAxis("Vertical") * Time.deltaTime;
				frontLeft.motorTorque = maxTorque * Input.GetAxis("Vertical") * Time.deltaTime;
			}
			else
			{
				backRight.motorTorque = 0f;
				backLeft.motorTorque = 0f;
				frontLeft.motorTorque = 0f;
				frontRight.motorTorque = 0f;
			}
		}
		// Steering ramps wheelAngle by turnSpeed degrees per second instead of jumping; with
		// turnSpeed 60 and deltaTime 0.02 each step adds 1.2. The angle can pass the limit by one
		// step before it is clamped on the next. With no horizontal input the angle is kept, not
		// re-centred.
		if (Input.GetAxis("Horizontal") != 0)
		{
			float steer = Input.GetAxis("Horizontal");
			if (steer < 0f)
			{
				if (wheelAngle > -maxAngle)
				{
					wheelAngle -= turnSpeed * Time.deltaTime;
				}
				else
				{
					wheelAngle = -maxAngle;
				}
			}
			if (steer > 0f)
			{
				if (wheelAngle < maxAngle)
				{
					wheelAngle += turnSpeed * Time.deltaTime;
				}
				else
				{
					wheelAngle = maxAngle;
				}
			}
			frontRight.steerAngle = wheelAngle;
			frontLeft.steerAngle = wheelAngle;
		}
	}

	public virtual void Update()
	{
		// connectPhase is set on the frame F goes down and cleared on the next frame without it.
		if (Input.GetKeyDown(KeyCode.F))
		{
			if (!connectPhase)
			{
				GameObject guideObj = GameObject.FindGameObjectWithTag("guide");
				GameObject hookObj = GameObject.FindGameObjectWithTag("hook");
				float distance = Vector3.Distance(guideObj.transform.position, hookObj.transform.position);
				// The toggle works only within 0.3 units of the hook. A non-kinematic guide is
				// free and gets connected, and a kinematic one is hitched and gets released. The
				// game's connected flag drives the HUD and the connect pad texture.
				if (distance < 0.3f)
				{
					if (!guideObj.rigidbody.isKinematic)
					{
						guideObj.GetComponent<Guide>().MakeConnection();
						gameScript.connected = true;
					}
					else
					{
						guideObj.GetComponent<Guide>().DisconnectTrailer();
						gameScript.connected = false;
					}
				}
				connectPhase = true;
			}
		}
		else
		{
			connectPhase = false;
		}
	}

	public virtual void OnCollisionEnter(Collision col)
	{
		string tag = col.gameObject.tag;
		// Any contact with one of these obstacle tags counts as a crash; the trailer reports its
		// own hits through Crashed as well.
		if (tag == "cone" || tag == "baricade" || tag == "crate" || tag == "fence" || tag == "pole" || tag == "wall" || tag == "block" || tag == "pipe")
		{
			Crashed();
		}
	}

	/// <summary>
	/// Sets the flag that blocks throttle and makes the game schedule a restart.
	/// </summary>
	public virtual void Crashed()
	{
		crashed = true;
		gameScript.Crashed();
	}

	/// <summary>
	/// Called by the cargo when it touches anything other than the trailer or another crate.
	/// </summary>
	public virtual void LostObject()
	{
		lostObj = true;
		gameScript.CargoLost();
	}

	/// <summary>
	/// OutOfTime and Clear are called by the game component; they only set flags that FixedUpdate
	/// reads.
	/// </summary>
	public virtual void OutOfTime()
	{
		outOfTime = true;
	}

	public virtual void Clear()
	{
		clear = true;
	}
}
