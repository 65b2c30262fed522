/*
 * Turns the truncated seconds remaining on zaman's clock into one, two or three stars after
 * zaman.isFinished becomes true, and draws an unlabeled button for that result. Start runs first
 * to clear zaman.isFinished and the flags. A click saves level 3, its rating key and
 * zaman.SonToplam to PlayerPrefs, resets crash.dead, zaman.isFinished and Time.timeScale, and
 * opens levelMenu.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class Level3_Unlocker : MonoBehaviour
{
	public GUISkin skinnext;

	public AudioClip ButtonClcik;

	[System.NonSerialized]
	public static float zamanBasla;

	public int ZamanYildiz;

	/// <summary>
	/// This is the inclusive floor for three stars. The ikinci/ikincison and ucuncu/ucuncuson pairs
	/// bound the two- and one-star ranges inclusively.
	/// </summary>
	public float birinci;

	public float ikinci;

	public float ikincison;

	public float ucuncu;

	public float ucuncuson;

	[System.NonSerialized]
	public static int lvl1_Star;

	/// <summary>
	/// All three are assigned together in OnGUI, so only one button appears.
	/// </summary>
	public bool lvl3_3yildiz;

	public bool lvl3_2yildiz;

	public bool lvl3_1yildiz;

	public virtual void Start()
	{
		zaman.isFinished = false;
		Level3_Unlocker.zamanBasla = 120;
		this.lvl3_3yildiz = false;
		this.lvl3_2yildiz = false;
		this.lvl3_1yildiz = false;
	}
	public virtual void Update()
	{
	}
	public virtual void OnGUI()
	{
		// For example, startTime 120 minus 45.7 s truncates to 74.
		this.ZamanYildiz = (int)(zaman.startTime - Time.timeSinceLevelLoad);
		GUI.skin = this.skinnext;
		if (zaman.isFinished)
		{
			if (this.ZamanYildiz >= this.birinci)
			{
				this.lvl3_3yildiz = true;
				this.lvl3_2yildiz = false;
				this.lvl3_1yildiz = false;
			}
			if (this.ZamanYildiz <= this.ikinci &&
				this.ZamanYildiz >= this.ikincison)
			{
				this.lvl3_3yildiz = false;
				this.lvl3_2yildiz = true;
				this.lvl3_1yildiz = false;
			}
			// Checked last, so it overrides overlapping higher ratings. With no match, the earlier
			// flags remain.
			if (this.ZamanYildiz <= this.ucuncu &&
				this.ZamanYildiz >= this.ucuncuson)
			{
				this.lvl3_3yildiz = false;
				this.lvl3_2yildiz = false;
				this.lvl3_1yildiz = true;
			}
			if (this.lvl3_3yildiz)
			{
				// At 1366x768 the rect is about x 813, y 465, width 146 and height 128.
				if (GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
				{
					Application.LoadLevel("levelMenu");
					this.audio.clip = this.ButtonClcik;
					this.audio.Play();
					crash.dead = false;
					// The rating keys differ, so earlier higher ratings are not cleared by a lower
					// finish.
					PlayerPrefs.SetInt("SavedLevel3", 3);
					PlayerPrefs.SetInt("lvl3_uc", 3);
					zaman.isFinished = false;
					PlayerPrefs.SetInt("lvl3score", zaman.SonToplam);
					Time.timeScale = 1f;
				}
			}
			if (this.lvl3_2yildiz)
			{
				if (GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
				{
					Application.LoadLevel("levelMenu");
					this.audio.clip = this.ButtonClcik;
					this.audio.Play();
					crash.dead = false;
					PlayerPrefs.SetInt("SavedLevel3", 3);
					PlayerPrefs.SetInt("lvl3_iki", 2);
					zaman.isFinished = false;
					PlayerPrefs.SetInt("lvl3score", zaman.SonToplam);
					Time.timeScale = 1f;
				}
			}
			if (this.lvl3_1yildiz)
			{
				if (GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
				{
					Application.LoadLevel("levelMenu");
					this.audio.clip = this.ButtonClcik;
					this.audio.Play();
					crash.dead = false;
					PlayerPrefs.SetInt("SavedLevel3", 3);
					PlayerPrefs.SetInt("lvl3_bir", 1);
					zaman.isFinished = false;
					PlayerPrefs.SetInt("lvl3score", zaman.SonToplam);
					Time.timeScale = 1f;
				}
			}
		}
	}
	public virtual void Main()
	{
	}
}
