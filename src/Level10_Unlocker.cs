/*
 * Grades a finished level by the whole seconds left on the shared timer and shows one results
 * button for that grade. Start clears the shared finished flag and the star flags. Each OnGUI pass
 * recomputes the seconds left. Once the flag is set, OnGUI picks a band, and a click saves
 * progress to PlayerPrefs, resets shared state and loads the level menu.
 */
using System;
using UnityEngine;

[Serializable]
public class Level10_Unlocker : MonoBehaviour
{
	public GUISkin skinnext;

	public AudioClip ButtonClcik;

	[NonSerialized]
	public static float zamanBasla;

	public int ZamanYildiz;

	/// <summary>
	/// Three stars at or above this value; ikinci..ikincison and ucuncu..ucuncuson are inclusive
	/// upper..lower bounds for two stars and one star.
	/// </summary>
	public float birinci;

	public float ikinci;

	public float ikincison;

	public float ucuncu;

	public float ucuncuson;

	[NonSerialized]
	public static int lvl1_Star;

	public bool lvl10_3yildiz;

	public bool lvl10_2yildiz;

	public bool lvl10_1yildiz;

	public virtual void Start()
	{
		zaman.isFinished = false;
		zamanBasla = 120f;
		lvl10_3yildiz = false;
		lvl10_2yildiz = false;
		lvl10_1yildiz = false;
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		// The cast truncates toward zero, so 44.7 becomes 44 and -0.5 becomes 0.
		ZamanYildiz = (int)(zaman.startTime - Time.timeSinceLevelLoad);
		GUI.skin = skinnext;
		if (zaman.isFinished)
		{
			if (ZamanYildiz >= birinci)
			{
				lvl10_3yildiz = true;
				lvl10_2yildiz = false;
				lvl10_1yildiz = false;
			}
			// Later checks overwrite earlier ones, so where bands overlap the lower grade wins; if
			// nothing matches, the flags keep their previous values.
			if (ZamanYildiz <= ikinci && ZamanYildiz >= ikincison)
			{
				lvl10_3yildiz = false;
				lvl10_2yildiz = true;
				lvl10_1yildiz = false;
			}
			if (ZamanYildiz <= ucuncu && ZamanYildiz >= ucuncuson)
			{
				lvl10_3yildiz = false;
				lvl10_2yildiz = false;
				lvl10_1yildiz = true;
			}
			// The flag is tested before GUI.Button, so only one button is drawn; on a 1120x960
			// screen it sits near (667, 582) and is 120 wide by 160 high.
			if (lvl10_3yildiz && GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
			{
				Application.LoadLevel("levelMenu");
				audio.clip = ButtonClcik;
				audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt("SavedLevel10", 10);
				PlayerPrefs.SetInt("lvl10_uc", 3);
				// Clearing the shared flag stops later OnGUI passes from grading and drawing the
				// button again.
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl10score", zaman.SonToplam);
				Time.timeScale = 1f;
			}
			if (lvl10_2yildiz && GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
			{
				Application.LoadLevel("levelMenu");
				audio.clip = ButtonClcik;
				audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt("SavedLevel10", 10);
				PlayerPrefs.SetInt("lvl10_iki", 2);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl10score", zaman.SonToplam);
				Time.timeScale = 1f;
			}
			if (lvl10_1yildiz && GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
			{
				Application.LoadLevel("levelMenu");
				audio.clip = ButtonClcik;
				audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt("SavedLevel10", 10);
				PlayerPrefs.SetInt("lvl10_bir", 1);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl10score", zaman.SonToplam);
				Time.timeScale = 1f;
			}
		}
	}

	public virtual void Main()
	{
	}
}
