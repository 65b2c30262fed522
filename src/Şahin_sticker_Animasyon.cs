/*
 * Shows one of six objects at a time and picks a new random one every two seconds. Saydir waits,
 * draws number, then calls Start, which launches a fresh Saydir, so the cycle repeats with one
 * coroutine active at a time. Update turns on only the object matching number and turns off the
 * rest every frame.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Şahin_sticker_Animasyon : MonoBehaviour
{
	public GameObject Color_1;

	public GameObject Color_2;

	public GameObject Color_3;

	public GameObject Color_4;

	public GameObject Color_5;

	public GameObject Color_6;

	/// <summary>
	/// Starts at 0 unless set in the Inspector, so Color_1 shows for the first two seconds. A value
	/// outside 0 to 5 matches no branch and leaves visibility as it is.
	/// </summary>
	public int number;

	public virtual void Start()
	{
		StartCoroutine(Saydir());
	}

	public virtual void Update()
	{
		if (number == 0)
		{
			Color_1.active = true;
			Color_2.active = false;
			Color_3.active = false;
			Color_4.active = false;
			Color_5.active = false;
			Color_6.active = false;
		}
		if (number == 1)
		{
			Color_1.active = false;
			Color_2.active = true;
			Color_3.active = false;
			Color_4.active = false;
			Color_5.active = false;
			Color_6.active = false;
		}
		if (number == 2)
		{
			Color_1.active = false;
			Color_2.active = false;
			Color_3.active = true;
			Color_4.active = false;
			Color_5.active = false;
			Color_6.active = false;
		}
		if (number == 3)
		{
			Color_1.active = false;
			Color_2.active = false;
			Color_3.active = false;
			Color_4.active = true;
			Color_5.active = false;
			Color_6.active = false;
		}
		if (number == 4)
		{
			Color_1.active = false;
			Color_2.active = false;
			Color_3.active = false;
			Color_4.active = false;
			Color_5.active = true;
			Color_6.active = false;
		}
		if (number == 5)
		{
			Color_1.active = false;
			Color_2.active = false;
			Color_3.active = false;
			Color_4.active = false;
			Color_5.active = false;
			Color_6.active = true;
		}
	}

	public virtual IEnumerator Saydir()
	{
		yield return new WaitForSeconds(2f);
		// The int overload excludes the upper bound, so number is 0 to 5, one per object.
		number = UnityEngine.Random.Range(0, 6);
		// Starting a new coroutine here, rather than looping, lets this one finish, so each cycle
		// has exactly one running.
		Start();
	}
}
