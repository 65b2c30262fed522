/*
 * Turns the seconds remaining on zaman's clock into a one-, two- or three-star rating once
 * zaman.isFinished is set, and draws a single unlabeled button for it. Start must run first so
 * that a finished flag left by the previous scene and stale ratings are cleared. Clicking stores
 * the level number, the rating key and zaman.SonToplam in PlayerPrefs. It then restores
 * crash.dead, zaman.isFinished and Time.timeScale and loads levelMenu.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class Level18_Unlocker : MonoBehaviour
{
	public GUISkin skinnext;

	public AudioClip ButtonClcik;

	[System.NonSerialized]
	public static float zamanBasla;

	public int ZamanYildiz;

	/// <summary>
	/// The bounds are all inclusive: three stars need at least birinci, two need ikincison to
	/// ikinci, and one needs ucuncuson to ucuncu.
	/// </summary>
	public float birinci;

	public float ikinci;

	public float ikincison;

	public float ucuncu;

	public float ucuncuson;

	[System.NonSerialized]
	public static int lvl1_Star;

	/// <summary>
	/// Every rating branch writes all three flags, so no more than one can be true at once.
	/// </summary>
	public bool lvl18_3yildiz;

	public bool lvl18_2yildiz;

	public bool lvl18_1yildiz;

	public virtual void Start()
	{
		zaman.isFinished = false;
		Level18_Unlocker.zamanBasla = 120;
		this.lvl18_3yildiz = false;
		this.lvl18_2yildiz = false;
		this.lvl18_1yildiz = false;
	}
	public virtual void Update()
	{
	}
	public virtual void OnGUI()
	{
		// For example, startTime 90 minus 30.2 s gives 59.8, which truncates to 59.
		this.ZamanYildiz = (int)(zaman.startTime - Time.timeSinceLevelLoad);
		GUI.skin = this.skinnext;
		if (zaman.isFinished)
		{
			if (this.ZamanYildiz >= this.birinci)
			{
				this.lvl18_3yildiz = true;
				this.lvl18_2yildiz = false;
				this.lvl18_1yildiz = false;
			}
			if (this.ZamanYildiz <= this.ikinci &&
				this.ZamanYildiz >= this.ikincison)
			{
				this.lvl18_3yildiz = false;
				this.lvl18_2yildiz = true;
				this.lvl18_1yildiz = false;
			}
			// This check runs last, so it beats the two-star result on overlap. With no match at
			// all, the flags from the earlier frame or from Start stay as they were.
			if (this.ZamanYildiz <= this.ucuncu &&
				this.ZamanYildiz >= this.ucuncuson)
			{
				this.lvl18_3yildiz = false;
				this.lvl18_2yildiz = false;
				this.lvl18_1yildiz = true;
			}
			if (this.lvl18_3yildiz)
			{
				// At 1280x720 this gives roughly x 762, y 436, width 137 and height 120.
				if (GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
				{
					Application.LoadLevel("levelMenu");
					this.audio.clip = this.ButtonClcik;
					this.audio.Play();
					crash.dead = false;
					// The rating keys differ per star count, so they accumulate rather than
					// replace one another.
					PlayerPrefs.SetInt("SavedLevel18", 18);
					PlayerPrefs.SetInt("lvl18_uc", 3);
					zaman.isFinished = false;
					PlayerPrefs.SetInt("lvl18score", zaman.SonToplam);
					Time.timeScale = 1f;
				}
			}
			if (this.lvl18_2yildiz)
			{
				if (GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
				{
					Application.LoadLevel("levelMenu");
					this.audio.clip = this.ButtonClcik;
					this.audio.Play();
					crash.dead = false;
					PlayerPrefs.SetInt("SavedLevel18", 18);
					PlayerPrefs.SetInt("lvl18_iki", 2);
					zaman.isFinished = false;
					PlayerPrefs.SetInt("lvl18score", zaman.SonToplam);
					Time.timeScale = 1f;
				}
			}
			if (this.lvl18_1yildiz)
			{
				if (GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
				{
					Application.LoadLevel("levelMenu");
					this.audio.clip = this.ButtonClcik;
					this.audio.Play();
					crash.dead = false;
					PlayerPrefs.SetInt("SavedLevel18", 18);
					PlayerPrefs.SetInt("lvl18_bir", 1);
					zaman.isFinished = false;
					PlayerPrefs.SetInt("lvl18score", zaman.SonToplam);
					Time.timeScale = 1f;
				}
			}
		}
	}
	public virtual void Main()
	{
	}
}
