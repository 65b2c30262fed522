/*
 * Chooses a star rating from the whole seconds left on zaman's timer once zaman.isFinished is
 * true, and draws a single unlabeled button for it. Start resets zaman.isFinished and the flags,
 * so a stale finished state from another scene is not rated. Clicking saves the level, rating and
 * zaman.SonToplam in PlayerPrefs, resets the shared statics and Time.timeScale, and loads
 * levelMenu.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class Level2_Unlocker : MonoBehaviour
{
	public GUISkin skinnext;

	public AudioClip ButtonClcik;

	[System.NonSerialized]
	public static float zamanBasla;

	public int ZamanYildiz;

	/// <summary>
	/// Three stars start at this value, inclusive. The two- and one-star ranges are inclusive pairs
	/// given as top, then bottom.
	/// </summary>
	public float birinci;

	public float ikinci;

	public float ikincison;

	public float ucuncu;

	public float ucuncuson;

	[System.NonSerialized]
	public static int lvl1_Star;

	/// <summary>
	/// Each branch assigns all three, leaving one true or none.
	/// </summary>
	public bool lvl2_3yildiz;

	public bool lvl2_2yildiz;

	public bool lvl2_1yildiz;

	public virtual void Start()
	{
		zaman.isFinished = false;
		Level2_Unlocker.zamanBasla = 120;
		this.lvl2_3yildiz = false;
		this.lvl2_2yildiz = false;
		this.lvl2_1yildiz = false;
	}
	public virtual void Update()
	{
	}
	public virtual void OnGUI()
	{
		// The int cast truncates: startTime 60 after 12.9 s gives 47.
		this.ZamanYildiz = (int)(zaman.startTime - Time.timeSinceLevelLoad);
		GUI.skin = this.skinnext;
		if (zaman.isFinished)
		{
			if (this.ZamanYildiz >= this.birinci)
			{
				this.lvl2_3yildiz = true;
				this.lvl2_2yildiz = false;
				this.lvl2_1yildiz = false;
			}
			if (this.ZamanYildiz <= this.ikinci &&
				this.ZamanYildiz >= this.ikincison)
			{
				this.lvl2_3yildiz = false;
				this.lvl2_2yildiz = true;
				this.lvl2_1yildiz = false;
			}
			// This final check can override the earlier ones, so the lower rating wins on overlap.
			// A time in no range keeps the previous flags.
			if (this.ZamanYildiz <= this.ucuncu &&
				this.ZamanYildiz >= this.ucuncuson)
			{
				this.lvl2_3yildiz = false;
				this.lvl2_2yildiz = false;
				this.lvl2_1yildiz = true;
			}
			if (this.lvl2_3yildiz)
			{
				// At 1000x1000 the height is 166, not 166.67, because 1000 / 6 is integer
				// division; x is about 595, y about 606 and width about 107.
				if (GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
				{
					Application.LoadLevel("levelMenu");
					this.audio.clip = this.ButtonClcik;
					this.audio.Play();
					crash.dead = false;
					// Each star count has its own key, so a lower result never overwrites a higher
					// one.
					PlayerPrefs.SetInt("SavedLevel2", 2);
					PlayerPrefs.SetInt("lvl2_uc", 3);
					zaman.isFinished = false;
					PlayerPrefs.SetInt("lvl2score", zaman.SonToplam);
					Time.timeScale = 1f;
				}
			}
			if (this.lvl2_2yildiz)
			{
				if (GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
				{
					Application.LoadLevel("levelMenu");
					this.audio.clip = this.ButtonClcik;
					this.audio.Play();
					crash.dead = false;
					PlayerPrefs.SetInt("SavedLevel2", 2);
					PlayerPrefs.SetInt("lvl2_iki", 2);
					zaman.isFinished = false;
					PlayerPrefs.SetInt("lvl2score", zaman.SonToplam);
					Time.timeScale = 1f;
				}
			}
			if (this.lvl2_1yildiz)
			{
				if (GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
				{
					Application.LoadLevel("levelMenu");
					this.audio.clip = this.ButtonClcik;
					this.audio.Play();
					crash.dead = false;
					PlayerPrefs.SetInt("SavedLevel2", 2);
					PlayerPrefs.SetInt("lvl2_bir", 1);
					zaman.isFinished = false;
					PlayerPrefs.SetInt("lvl2score", zaman.SonToplam);
					Time.timeScale = 1f;
				}
			}
		}
	}
	public virtual void Main()
	{
	}
}
