/*
 * Rates the final level by the whole seconds left on zaman's clock once zaman.isFinished is set,
 * and draws one unlabeled button for the chosen rating. Start clears zaman.isFinished and the
 * three flags. A click writes level 20, its rating key and zaman.SonToplam to PlayerPrefs, and
 * resets crash.dead, zaman.isFinished and Time.timeScale. Unlike the other levels, it then loads
 * the Final scene instead of levelMenu.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class Level20_Unlocker : MonoBehaviour
{
	public GUISkin skinnext;

	public AudioClip ButtonClcik;

	[System.NonSerialized]
	public static float zamanBasla;

	public int ZamanYildiz;

	/// <summary>
	/// The lower bound for three stars is inclusive, as are both ends of the two-star
	/// (ikincison..ikinci) and one-star (ucuncuson..ucuncu) ranges.
	/// </summary>
	public float birinci;

	public float ikinci;

	public float ikincison;

	public float ucuncu;

	public float ucuncuson;

	[System.NonSerialized]
	public static int lvl1_Star;

	/// <summary>
	/// OnGUI writes all three at once, so at most one is true.
	/// </summary>
	public bool lvl20_3yildiz;

	public bool lvl20_2yildiz;

	public bool lvl20_1yildiz;

	public virtual void Start()
	{
		zaman.isFinished = false;
		Level20_Unlocker.zamanBasla = 120;
		this.lvl20_3yildiz = false;
		this.lvl20_2yildiz = false;
		this.lvl20_1yildiz = false;
	}
	public virtual void Update()
	{
	}
	public virtual void OnGUI()
	{
		// Truncation example: startTime 90 after 30.2 s gives 59.
		this.ZamanYildiz = (int)(zaman.startTime - Time.timeSinceLevelLoad);
		GUI.skin = this.skinnext;
		if (zaman.isFinished)
		{
			if (this.ZamanYildiz >= this.birinci)
			{
				this.lvl20_3yildiz = true;
				this.lvl20_2yildiz = false;
				this.lvl20_1yildiz = false;
			}
			if (this.ZamanYildiz <= this.ikinci &&
				this.ZamanYildiz >= this.ikincison)
			{
				this.lvl20_3yildiz = false;
				this.lvl20_2yildiz = true;
				this.lvl20_1yildiz = false;
			}
			// The last match wins, so overlapping ranges give the lower rating. If no range
			// matches, the flags stay unchanged from before.
			if (this.ZamanYildiz <= this.ucuncu &&
				this.ZamanYildiz >= this.ucuncuson)
			{
				this.lvl20_3yildiz = false;
				this.lvl20_2yildiz = false;
				this.lvl20_1yildiz = true;
			}
			if (this.lvl20_3yildiz)
			{
				// At 2560x1440 the rect is about x 1524, y 873, width 274 and height 240.
				if (GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
				{
					Application.LoadLevel("Final");
					this.audio.clip = this.ButtonClcik;
					this.audio.Play();
					crash.dead = false;
					// Distinct keys per rating keep earlier higher ratings intact.
					PlayerPrefs.SetInt("SavedLevel20", 20);
					PlayerPrefs.SetInt("lvl20_uc", 3);
					zaman.isFinished = false;
					PlayerPrefs.SetInt("lvl20score", zaman.SonToplam);
					Time.timeScale = 1f;
				}
			}
			if (this.lvl20_2yildiz)
			{
				if (GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
				{
					Application.LoadLevel("Final");
					this.audio.clip = this.ButtonClcik;
					this.audio.Play();
					crash.dead = false;
					PlayerPrefs.SetInt("SavedLevel20", 20);
					PlayerPrefs.SetInt("lvl20_iki", 2);
					zaman.isFinished = false;
					PlayerPrefs.SetInt("lvl20score", zaman.SonToplam);
					Time.timeScale = 1f;
				}
			}
			if (this.lvl20_1yildiz)
			{
				if (GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
				{
					Application.LoadLevel("Final");
					this.audio.clip = this.ButtonClcik;
					this.audio.Play();
					crash.dead = false;
					PlayerPrefs.SetInt("SavedLevel20", 20);
					PlayerPrefs.SetInt("lvl20_bir", 1);
					zaman.isFinished = false;
					PlayerPrefs.SetInt("lvl20score", zaman.SonToplam);
					Time.timeScale = 1f;
				}
			}
		}
	}
	public virtual void Main()
	{
	}
}
