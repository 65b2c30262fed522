/*
 * Grades the end of a timed level into one, two or three stars from the whole seconds left and
 * draws a results button once the shared timer reports the level finished. Start clears the shared
 * state it relies on. OnGUI computes the time on every pass, grades it and handles the click. The
 * click persists the level, the star key and the score, restores speed and loads the level menu.
 */
using System;
using UnityEngine;

[Serializable]
public class Level14_Unlocker : MonoBehaviour
{
	public GUISkin skinnext;

	public AudioClip ButtonClcik;

	[NonSerialized]
	public static float zamanBasla;

	public int ZamanYildiz;

	public float birinci;

	/// <summary>
	/// Top of the two-star band; values from ikincison through this value inclusive give two stars
	/// unless the one-star band also covers them.
	/// </summary>
	public float ikinci;

	public float ikincison;

	public float ucuncu;

	public float ucuncuson;

	[NonSerialized]
	public static int lvl1_Star;

	public bool lvl14_3yildiz;

	public bool lvl14_2yildiz;

	public bool lvl14_1yildiz;

	public virtual void Start()
	{
		zaman.isFinished = false;
		zamanBasla = 120f;
		lvl14_3yildiz = false;
		lvl14_2yildiz = false;
		lvl14_1yildiz = false;
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		// Just past zero the cast still yields 0, for example -0.9 becomes 0, so a one-star band
		// down to 0 still matches.
		ZamanYildiz = (int)(zaman.startTime - Time.timeSinceLevelLoad);
		GUI.skin = skinnext;
		if (zaman.isFinished)
		{
			// The int is compared with the float threshold, so 60 passes a birinci of 59.5 and
			// earns three stars.
			if (ZamanYildiz >= birinci)
			{
				lvl14_3yildiz = true;
				lvl14_2yildiz = false;
				lvl14_1yildiz = false;
			}
			if (ZamanYildiz <= ikinci && ZamanYildiz >= ikincison)
			{
				lvl14_3yildiz = false;
				lvl14_2yildiz = true;
				lvl14_1yildiz = false;
			}
			if (ZamanYildiz <= ucuncu && ZamanYildiz >= ucuncuson)
			{
				lvl14_3yildiz = false;
				lvl14_2yildiz = false;
				lvl14_1yildiz = true;
			}
			// On an 800x480 screen the button sits near (476, 291) and is about 86 wide by 80
			// high.
			if (lvl14_3yildiz && GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
			{
				Application.LoadLevel("levelMenu");
				audio.clip = ButtonClcik;
				audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt("SavedLevel14", 14);
				PlayerPrefs.SetInt("lvl14_uc", 3);
				// Clearing the shared flag keeps later passes from redrawing the button before the
				// menu loads.
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl14score", zaman.SonToplam);
				Time.timeScale = 1f;
			}
			if (lvl14_2yildiz && GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
			{
				Application.LoadLevel("levelMenu");
				audio.clip = ButtonClcik;
				audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt("SavedLevel14", 14);
				PlayerPrefs.SetInt("lvl14_iki", 2);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl14score", zaman.SonToplam);
				Time.timeScale = 1f;
			}
			if (lvl14_1yildiz && GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
			{
				Application.LoadLevel("levelMenu");
				audio.clip = ButtonClcik;
				audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt("SavedLevel14", 14);
				PlayerPrefs.SetInt("lvl14_bir", 1);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl14score", zaman.SonToplam);
				Time.timeScale = 1f;
			}
		}
	}

	public virtual void Main()
	{
	}
}
