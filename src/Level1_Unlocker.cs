/*
 * Gives the finished level a star rating from the truncated seconds still on zaman's timer and
 * offers one unlabeled button for it. Start clears zaman.isFinished and all rating flags. OnGUI
 * recomputes the seconds every call but only rates once zaman.isFinished is true. The click path
 * writes PlayerPrefs, resets crash.dead, zaman.isFinished and Time.timeScale, and loads levelMenu.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class Level1_Unlocker : MonoBehaviour
{
	public GUISkin skinnext;

	public AudioClip ButtonClcik;

	[System.NonSerialized]
	public static float zamanBasla;

	public int ZamanYildiz;

	/// <summary>
	/// Three stars need ZamanYildiz at or above this. The ikinci/ikincison and ucuncu/ucuncuson
	/// pairs are inclusive top and bottom bounds.
	/// </summary>
	public float birinci;

	public float ikinci;

	public float ikincison;

	public float ucuncu;

	public float ucuncuson;

	[System.NonSerialized]
	public static int lvl1_Star;

	/// <summary>
	/// These are set as a group in OnGUI, so only one button can be drawn.
	/// </summary>
	public bool lvl1_3yildiz;

	public bool lvl1_2yildiz;

	public bool lvl1_1yildiz;

	public virtual void Start()
	{
		zaman.isFinished = false;
		Level1_Unlocker.zamanBasla = 120;
		this.lvl1_3yildiz = false;
		this.lvl1_2yildiz = false;
		this.lvl1_1yildiz = false;
	}
	public virtual void Update()
	{
	}
	public virtual void OnGUI()
	{
		// For example, startTime 120 after 0.5 s gives 119.5, which truncates to 119. A negative
		// fraction such as -0.5 truncates to 0.
		this.ZamanYildiz = (int)(zaman.startTime - Time.timeSinceLevelLoad);
		GUI.skin = this.skinnext;
		if (zaman.isFinished)
		{
			if (this.ZamanYildiz >= this.birinci)
			{
				this.lvl1_3yildiz = true;
				this.lvl1_2yildiz = false;
				this.lvl1_1yildiz = false;
			}
			if (this.ZamanYildiz <= this.ikinci &&
				this.ZamanYildiz >= this.ikincison)
			{
				this.lvl1_3yildiz = false;
				this.lvl1_2yildiz = true;
				this.lvl1_1yildiz = false;
			}
			// Because later checks override earlier ones, overlapping ranges resolve to the lower
			// rating. Unmatched times keep the last flags.
			if (this.ZamanYildiz <= this.ucuncu &&
				this.ZamanYildiz >= this.ucuncuson)
			{
				this.lvl1_3yildiz = false;
				this.lvl1_2yildiz = false;
				this.lvl1_1yildiz = true;
			}
			if (this.lvl1_3yildiz)
			{
				// At 1024x768 the rect is about x 610, y 465, width 110 and height 128.
				if (GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
				{
					Application.LoadLevel("levelMenu");
					this.audio.clip = this.ButtonClcik;
					this.audio.Play();
					crash.dead = false;
					// Separate keys per star count let higher ratings survive a later lower
					// finish.
					PlayerPrefs.SetInt("SavedLevel1", 1);
					PlayerPrefs.SetInt("lvl1_uc", 3);
					zaman.isFinished = false;
					PlayerPrefs.SetInt("lvl1score", zaman.SonToplam);
					Time.timeScale = 1f;
				}
			}
			if (this.lvl1_2yildiz)
			{
				if (GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
				{
					Application.LoadLevel("levelMenu");
					this.audio.clip = this.ButtonClcik;
					this.audio.Play();
					crash.dead = false;
					PlayerPrefs.SetInt("SavedLevel1", 1);
					PlayerPrefs.SetInt("lvl1_iki", 2);
					zaman.isFinished = false;
					PlayerPrefs.SetInt("lvl1score", zaman.SonToplam);
					Time.timeScale = 1f;
				}
			}
			if (this.lvl1_1yildiz)
			{
				if (GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
				{
					Application.LoadLevel("levelMenu");
					this.audio.clip = this.ButtonClcik;
					this.audio.Play();
					crash.dead = false;
					PlayerPrefs.SetInt("SavedLevel1", 1);
					PlayerPrefs.SetInt("lvl1_bir", 1);
					zaman.isFinished = false;
					PlayerPrefs.SetInt("lvl1score", zaman.SonToplam);
					Time.timeScale = 1f;
				}
			}
		}
	}
	public virtual void Main()
	{
	}
}
