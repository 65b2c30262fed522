/*
 * Shows a graded results button at the end of a timed level, with the grade taken from the whole
 * seconds left on the shared timer. Start resets the shared finished flag and the star flags.
 * OnGUI then computes the time on every pass and, while the level is finished, selects one star
 * flag. On a click it records the level, grade and score and loads the level menu.
 */
using System;
using UnityEngine;

[Serializable]
public class Level16_Unlocker : MonoBehaviour
{
	public GUISkin skinnext;

	public AudioClip ButtonClcik;

	[NonSerialized]
	public static float zamanBasla;

	public int ZamanYildiz;

	public float birinci;

	public float ikinci;

	public float ikincison;

	public float ucuncu;

	public float ucuncuson;

	[NonSerialized]
	public static int lvl1_Star;

	/// <summary>
	/// At most one of the three flags is true, because every grading branch sets one and clears the
	/// other two.
	/// </summary>
	public bool lvl16_3yildiz;

	public bool lvl16_2yildiz;

	public bool lvl16_1yildiz;

	public virtual void Start()
	{
		zaman.isFinished = false;
		zamanBasla = 120f;
		lvl16_3yildiz = false;
		lvl16_2yildiz = false;
		lvl16_1yildiz = false;
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		// The value is refreshed on every pass, so the chosen grade can change between passes
		// while the button is shown.
		ZamanYildiz = (int)(zaman.startTime - Time.timeSinceLevelLoad);
		GUI.skin = skinnext;
		if (zaman.isFinished)
		{
			// Three stars when the value is at least birinci; a value of 60 with birinci 60
			// qualifies.
			if (ZamanYildiz >= birinci)
			{
				lvl16_3yildiz = true;
				lvl16_2yildiz = false;
				lvl16_1yildiz = false;
			}
			// The two-star check can override the three-star result if its band reaches up into
			// the three-star range.
			if (ZamanYildiz <= ikinci && ZamanYildiz >= ikincison)
			{
				lvl16_3yildiz = false;
				lvl16_2yildiz = true;
				lvl16_1yildiz = false;
			}
			if (ZamanYildiz <= ucuncu && ZamanYildiz >= ucuncuson)
			{
				lvl16_3yildiz = false;
				lvl16_2yildiz = false;
				lvl16_1yildiz = true;
			}
			if (lvl16_3yildiz && GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
			{
				Application.LoadLevel("levelMenu");
				audio.clip = ButtonClcik;
				audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt("SavedLevel16", 16);
				PlayerPrefs.SetInt("lvl16_uc", 3);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl16score", zaman.SonToplam);
				Time.timeScale = 1f;
			}
			if (lvl16_2yildiz && GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
			{
				// Statements after LoadLevel still run in this call, so the clip, the saves and
				// the resets all happen.
				Application.LoadLevel("levelMenu");
				audio.clip = ButtonClcik;
				audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt("SavedLevel16", 16);
				PlayerPrefs.SetInt("lvl16_iki", 2);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl16score", zaman.SonToplam);
				Time.timeScale = 1f;
			}
			if (lvl16_1yildiz && GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
			{
				Application.LoadLevel("levelMenu");
				audio.clip = ButtonClcik;
				audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt("SavedLevel16", 16);
				// Only the one-star key is written in this branch, with the value 1.
				PlayerPrefs.SetInt("lvl16_bir", 1);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl16score", zaman.SonToplam);
				Time.timeScale = 1f;
			}
		}
	}

	public virtual void Main()
	{
	}
}
