/*
 * Turns the seconds remaining on the shared timer into a star grade and offers a single results
 * button when the level is over. Start must run first to clear the shared finished flag and the
 * star flags. OnGUI then regrades on each GUI pass while the flag is set. The button's click
 * stores the level, grade and score and hands control back to the level menu.
 */
using System;
using UnityEngine;

[Serializable]
public class Level13_Unlocker : MonoBehaviour
{
	public GUISkin skinnext;

	public AudioClip ButtonClcik;

	[NonSerialized]
	public static float zamanBasla;

	public int ZamanYildiz;

	/// <summary>
	/// Lower bound of the three-star band; a value exactly equal to birinci still earns three
	/// stars.
	/// </summary>
	public float birinci;

	public float ikinci;

	public float ikincison;

	public float ucuncu;

	public float ucuncuson;

	[NonSerialized]
	public static int lvl1_Star;

	public bool lvl13_3yildiz;

	public bool lvl13_2yildiz;

	public bool lvl13_1yildiz;

	public virtual void Start()
	{
		zaman.isFinished = false;
		zamanBasla = 120f;
		lvl13_3yildiz = false;
		lvl13_2yildiz = false;
		lvl13_1yildiz = false;
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		// This is read on every pass, so while the flag stays set the grade follows the value at
		// each pass.
		ZamanYildiz = (int)(zaman.startTime - Time.timeSinceLevelLoad);
		GUI.skin = skinnext;
		// Nothing is graded or drawn until the shared timer sets isFinished.
		if (zaman.isFinished)
		{
			if (ZamanYildiz >= birinci)
			{
				lvl13_3yildiz = true;
				lvl13_2yildiz = false;
				lvl13_1yildiz = false;
			}
			if (ZamanYildiz <= ikinci && ZamanYildiz >= ikincison)
			{
				lvl13_3yildiz = false;
				lvl13_2yildiz = true;
				lvl13_1yildiz = false;
			}
			// If no band covers the value, such as 27 with ikincison 30 and ucuncu 25, the flags
			// stay as last set, all false after Start, and no button appears.
			if (ZamanYildiz <= ucuncu && ZamanYildiz >= ucuncuson)
			{
				lvl13_3yildiz = false;
				lvl13_2yildiz = false;
				lvl13_1yildiz = true;
			}
			if (lvl13_3yildiz && GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
			{
				Application.LoadLevel("levelMenu");
				audio.clip = ButtonClcik;
				audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt("SavedLevel13", 13);
				PlayerPrefs.SetInt("lvl13_uc", 3);
				zaman.isFinished = false;
				// Stores the shared timer's SonToplam as this level's score, replacing any earlier
				// value under that key.
				PlayerPrefs.SetInt("lvl13score", zaman.SonToplam);
				Time.timeScale = 1f;
			}
			if (lvl13_2yildiz && GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
			{
				Application.LoadLevel("levelMenu");
				audio.clip = ButtonClcik;
				audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt("SavedLevel13", 13);
				PlayerPrefs.SetInt("lvl13_iki", 2);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl13score", zaman.SonToplam);
				Time.timeScale = 1f;
			}
			if (lvl13_1yildiz && GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
			{
				Application.LoadLevel("levelMenu");
				audio.clip = ButtonClcik;
				audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt("SavedLevel13", 13);
				PlayerPrefs.SetInt("lvl13_bir", 1);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl13score", zaman.SonToplam);
				Time.timeScale = 1f;
			}
		}
	}

	public virtual void Main()
	{
	}
}
