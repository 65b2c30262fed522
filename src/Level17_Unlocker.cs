/*
 * Rates a finished level by the whole seconds left on the shared zaman timer and shows one
 * unlabeled button for that rating. Start clears zaman.isFinished and the three rating flags.
 * OnGUI then waits for zaman.isFinished and picks a flag from the inspector ranges. A click saves
 * progress, rating and zaman.SonToplam to PlayerPrefs, resets the shared state and loads
 * levelMenu.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class Level17_Unlocker : MonoBehaviour
{
	public GUISkin skinnext;

	public AudioClip ButtonClcik;

	[System.NonSerialized]
	public static float zamanBasla;

	public int ZamanYildiz;

	/// <summary>
	/// The ranges are inclusive: three stars at or above birinci, two within ikincison..ikinci, and
	/// one within ucuncuson..ucuncu.
	/// </summary>
	public float birinci;

	public float ikinci;

	public float ikincison;

	public float ucuncu;

	public float ucuncuson;

	[System.NonSerialized]
	public static int lvl1_Star;

	/// <summary>
	/// OnGUI always sets all three flags together, so at most one is true and only one button is
	/// drawn.
	/// </summary>
	public bool lvl17_3yildiz;

	public bool lvl17_2yildiz;

	public bool lvl17_1yildiz;

	public virtual void Start()
	{
		zaman.isFinished = false;
		Level17_Unlocker.zamanBasla = 120;
		this.lvl17_3yildiz = false;
		this.lvl17_2yildiz = false;
		this.lvl17_1yildiz = false;
	}
	public virtual void Update()
	{
	}
	public virtual void OnGUI()
	{
		// The cast truncates toward zero: with startTime 120, 45.7 s after load gives 74. The
		// value is recomputed on every GUI call.
		this.ZamanYildiz = (int)(zaman.startTime - Time.timeSinceLevelLoad);
		GUI.skin = this.skinnext;
		if (zaman.isFinished)
		{
			if (this.ZamanYildiz >= this.birinci)
			{
				this.lvl17_3yildiz = true;
				this.lvl17_2yildiz = false;
				this.lvl17_1yildiz = false;
			}
			if (this.ZamanYildiz <= this.ikinci &&
				this.ZamanYildiz >= this.ikincison)
			{
				this.lvl17_3yildiz = false;
				this.lvl17_2yildiz = true;
				this.lvl17_1yildiz = false;
			}
			// Later matches override earlier ones, so where ranges overlap the lower rating wins.
			// If no range matches, the flags keep their last values.
			if (this.ZamanYildiz <= this.ucuncu &&
				this.ZamanYildiz >= this.ucuncuson)
			{
				this.lvl17_3yildiz = false;
				this.lvl17_2yildiz = false;
				this.lvl17_1yildiz = true;
			}
			if (this.lvl17_3yildiz)
			{
				// At 1920x1080 the rect is about x 1143, y 655, width 206 and height 180; the
				// height uses integer division, 1080 / 6.
				if (GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
				{
					Application.LoadLevel("levelMenu");
					this.audio.clip = this.ButtonClcik;
					this.audio.Play();
					crash.dead = false;
					// Each rating writes its own key, so a later lower rating never clears a
					// higher one saved earlier.
					PlayerPrefs.SetInt("SavedLevel17", 17);
					PlayerPrefs.SetInt("lvl17_uc", 3);
					zaman.isFinished = false;
					PlayerPrefs.SetInt("lvl17score", zaman.SonToplam);
					Time.timeScale = 1f;
				}
			}
			if (this.lvl17_2yildiz)
			{
				if (GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
				{
					Application.LoadLevel("levelMenu");
					this.audio.clip = this.ButtonClcik;
					this.audio.Play();
					crash.dead = false;
					PlayerPrefs.SetInt("SavedLevel17", 17);
					PlayerPrefs.SetInt("lvl17_iki", 2);
					zaman.isFinished = false;
					PlayerPrefs.SetInt("lvl17score", zaman.SonToplam);
					Time.timeScale = 1f;
				}
			}
			if (this.lvl17_1yildiz)
			{
				if (GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
				{
					Application.LoadLevel("levelMenu");
					this.audio.clip = this.ButtonClcik;
					this.audio.Play();
					crash.dead = false;
					PlayerPrefs.SetInt("SavedLevel17", 17);
					PlayerPrefs.SetInt("lvl17_bir", 1);
					zaman.isFinished = false;
					PlayerPrefs.SetInt("lvl17score", zaman.SonToplam);
					Time.timeScale = 1f;
				}
			}
		}
	}
	public virtual void Main()
	{
	}
}
