/*
 * Reads whole seconds left from zaman.startTime and Time.timeSinceLevelLoad and maps them to a
 * star flag only after zaman.isFinished turns true. At most one flag is set, and its unlabeled
 * button is drawn. On click it records level 19 as saved with its rating key and zaman.SonToplam,
 * then returns to levelMenu. It also resets crash.dead, zaman.isFinished and Time.timeScale so the
 * next scene starts clean.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class Level19_Unlocker : MonoBehaviour
{
	public GUISkin skinnext;

	public AudioClip ButtonClcik;

	[System.NonSerialized]
	public static float zamanBasla;

	public int ZamanYildiz;

	/// <summary>
	/// This is the inclusive floor for three stars. The two- and one-star pairs below give
	/// inclusive ranges as upper bound, then lower bound.
	/// </summary>
	public float birinci;

	public float ikinci;

	public float ikincison;

	public float ucuncu;

	public float ucuncuson;

	[System.NonSerialized]
	public static int lvl1_Star;

	/// <summary>
	/// The three flags are always written together by OnGUI, so exactly one or none is true.
	/// </summary>
	public bool lvl19_3yildiz;

	public bool lvl19_2yildiz;

	public bool lvl19_1yildiz;

	public virtual void Start()
	{
		zaman.isFinished = false;
		Level19_Unlocker.zamanBasla = 120;
		this.lvl19_3yildiz = false;
		this.lvl19_2yildiz = false;
		this.lvl19_1yildiz = false;
	}
	public virtual void Update()
	{
	}
	public virtual void OnGUI()
	{
		// The int cast drops the fraction: 60 minus 12.9 s gives 47, and 120 minus 0.5 s gives
		// 119.
		this.ZamanYildiz = (int)(zaman.startTime - Time.timeSinceLevelLoad);
		GUI.skin = this.skinnext;
		if (zaman.isFinished)
		{
			if (this.ZamanYildiz >= this.birinci)
			{
				this.lvl19_3yildiz = true;
				this.lvl19_2yildiz = false;
				this.lvl19_1yildiz = false;
			}
			if (this.ZamanYildiz <= this.ikinci &&
				this.ZamanYildiz >= this.ikincison)
			{
				this.lvl19_3yildiz = false;
				this.lvl19_2yildiz = true;
				this.lvl19_1yildiz = false;
			}
			// Order matters here: one star overrides two, which overrides three. If nothing
			// matches, the previous flags are kept.
			if (this.ZamanYildiz <= this.ucuncu &&
				this.ZamanYildiz >= this.ucuncuson)
			{
				this.lvl19_3yildiz = false;
				this.lvl19_2yildiz = false;
				this.lvl19_1yildiz = true;
			}
			if (this.lvl19_3yildiz)
			{
				// At 800x600 the rect is about x 476, y 364, width 86 and height 100.
				if (GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
				{
					Application.LoadLevel("levelMenu");
					this.audio.clip = this.ButtonClcik;
					this.audio.Play();
					crash.dead = false;
					// The separate per-rating keys mean a one-star finish leaves an earlier
					// lvl19_uc untouched.
					PlayerPrefs.SetInt("SavedLevel19", 19);
					PlayerPrefs.SetInt("lvl19_uc", 3);
					zaman.isFinished = false;
					PlayerPrefs.SetInt("lvl19score", zaman.SonToplam);
					Time.timeScale = 1f;
				}
			}
			if (this.lvl19_2yildiz)
			{
				if (GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
				{
					Application.LoadLevel("levelMenu");
					this.audio.clip = this.ButtonClcik;
					this.audio.Play();
					crash.dead = false;
					PlayerPrefs.SetInt("SavedLevel19", 19);
					PlayerPrefs.SetInt("lvl19_iki", 2);
					zaman.isFinished = false;
					PlayerPrefs.SetInt("lvl19score", zaman.SonToplam);
					Time.timeScale = 1f;
				}
			}
			if (this.lvl19_1yildiz)
			{
				if (GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
				{
					Application.LoadLevel("levelMenu");
					this.audio.clip = this.ButtonClcik;
					this.audio.Play();
					crash.dead = false;
					PlayerPrefs.SetInt("SavedLevel19", 19);
					PlayerPrefs.SetInt("lvl19_bir", 1);
					zaman.isFinished = false;
					PlayerPrefs.SetInt("lvl19score", zaman.SonToplam);
					Time.timeScale = 1f;
				}
			}
		}
	}
	public virtual void Main()
	{
	}
}
