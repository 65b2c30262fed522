/*
 * Decides the star grade for a finished level from the whole seconds left on the shared timer and
 * shows one button to confirm it. Start zeroes the shared finished flag and the star flags. OnGUI
 * measures, grades and draws on every pass once the flag is set. A click writes progress to
 * PlayerPrefs, resets the shared crash and finished flags and time scale, and loads the level
 * menu.
 */
using System;
using UnityEngine;

[Serializable]
public class Level15_Unlocker : MonoBehaviour
{
	public GUISkin skinnext;

	public AudioClip ButtonClcik;

	[NonSerialized]
	public static float zamanBasla;

	/// <summary>
	/// Whole seconds remaining, recomputed on every GUI pass from the shared timer's start value
	/// and the time since the level loaded.
	/// </summary>
	public int ZamanYildiz;

	public float birinci;

	public float ikinci;

	public float ikincison;

	public float ucuncu;

	public float ucuncuson;

	[NonSerialized]
	public static int lvl1_Star;

	public bool lvl15_3yildiz;

	public bool lvl15_2yildiz;

	public bool lvl15_1yildiz;

	public virtual void Start()
	{
		zaman.isFinished = false;
		// This class-wide static is set to 120 on every Start and is shared by all instances of
		// this component.
		zamanBasla = 120f;
		lvl15_3yildiz = false;
		lvl15_2yildiz = false;
		lvl15_1yildiz = false;
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		// The fraction is dropped toward zero, so 12.8 seconds left is graded as 12.
		ZamanYildiz = (int)(zaman.startTime - Time.timeSinceLevelLoad);
		GUI.skin = skinnext;
		if (zaman.isFinished)
		{
			if (ZamanYildiz >= birinci)
			{
				lvl15_3yildiz = true;
				lvl15_2yildiz = false;
				lvl15_1yildiz = false;
			}
			if (ZamanYildiz <= ikinci && ZamanYildiz >= ikincison)
			{
				lvl15_3yildiz = false;
				lvl15_2yildiz = true;
				lvl15_1yildiz = false;
			}
			// One-star band from ucuncuson to ucuncu inclusive; being checked last, it overrides
			// either earlier grade where bands overlap.
			if (ZamanYildiz <= ucuncu && ZamanYildiz >= ucuncuson)
			{
				lvl15_3yildiz = false;
				lvl15_2yildiz = false;
				lvl15_1yildiz = true;
			}
			// At 1280x720 the button is placed near (762, 436) and is about 137 wide by 120 high.
			if (lvl15_3yildiz && GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
			{
				Application.LoadLevel("levelMenu");
				audio.clip = ButtonClcik;
				audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt("SavedLevel15", 15);
				PlayerPrefs.SetInt("lvl15_uc", 3);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl15score", zaman.SonToplam);
				Time.timeScale = 1f;
			}
			if (lvl15_2yildiz && GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
			{
				Application.LoadLevel("levelMenu");
				audio.clip = ButtonClcik;
				audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt("SavedLevel15", 15);
				// The two-star branch writes only the two-star key, leaving the other star keys as
				// they were.
				PlayerPrefs.SetInt("lvl15_iki", 2);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl15score", zaman.SonToplam);
				Time.timeScale = 1f;
			}
			if (lvl15_1yildiz && GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
			{
				Application.LoadLevel("levelMenu");
				audio.clip = ButtonClcik;
				audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt("SavedLevel15", 15);
				PlayerPrefs.SetInt("lvl15_bir", 1);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl15score", zaman.SonToplam);
				// timeScale is global, so it is restored to 1 here before the level menu takes
				// over.
				Time.timeScale = 1f;
			}
		}
	}

	public virtual void Main()
	{
	}
}
