/*
 * Awards one to three stars from the whole seconds left on the shared timer once that timer marks
 * the level finished. Start prepares the shared flag and the star flags, and OnGUI both measures
 * the time and draws the button. The click is the only place progress is written to PlayerPrefs,
 * game speed is restored and the level menu is loaded.
 */
using System;
using UnityEngine;

[Serializable]
public class Level12_Unlocker : MonoBehaviour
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

	public bool lvl12_3yildiz;

	public bool lvl12_2yildiz;

	public bool lvl12_1yildiz;

	public virtual void Start()
	{
		zaman.isFinished = false;
		// This is a class-wide static, shared by every instance of this component and set to 120
		// whenever one starts.
		zamanBasla = 120f;
		lvl12_3yildiz = false;
		lvl12_2yildiz = false;
		lvl12_1yildiz = false;
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		// A timer difference of 9.99 is stored as 9, because the int cast drops the fraction.
		ZamanYildiz = (int)(zaman.startTime - Time.timeSinceLevelLoad);
		GUI.skin = skinnext;
		if (zaman.isFinished)
		{
			if (ZamanYildiz >= birinci)
			{
				lvl12_3yildiz = true;
				lvl12_2yildiz = false;
				lvl12_1yildiz = false;
			}
			if (ZamanYildiz <= ikinci && ZamanYildiz >= ikincison)
			{
				lvl12_3yildiz = false;
				lvl12_2yildiz = true;
				lvl12_1yildiz = false;
			}
			if (ZamanYildiz <= ucuncu && ZamanYildiz >= ucuncuson)
			{
				lvl12_3yildiz = false;
				lvl12_2yildiz = false;
				lvl12_1yildiz = true;
			}
			// Screen.height / 6 is integer division; on 1680x1050 the button sits near (1000, 636)
			// and is 180 wide by 175 high.
			if (lvl12_3yildiz && GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
			{
				Application.LoadLevel("levelMenu");
				audio.clip = ButtonClcik;
				audio.Play();
				crash.dead = false;
				// SavedLevel12 holds the level number itself and is written whatever the grade.
				PlayerPrefs.SetInt("SavedLevel12", 12);
				PlayerPrefs.SetInt("lvl12_uc", 3);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl12score", zaman.SonToplam);
				// timeScale is global and survives LoadLevel, so it is put back to 1 before the
				// menu appears.
				Time.timeScale = 1f;
			}
			if (lvl12_2yildiz && GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
			{
				Application.LoadLevel("levelMenu");
				audio.clip = ButtonClcik;
				audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt("SavedLevel12", 12);
				PlayerPrefs.SetInt("lvl12_iki", 2);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl12score", zaman.SonToplam);
				Time.timeScale = 1f;
			}
			if (lvl12_1yildiz && GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
			{
				Application.LoadLevel("levelMenu");
				audio.clip = ButtonClcik;
				audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt("SavedLevel12", 12);
				PlayerPrefs.SetInt("lvl12_bir", 1);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl12score", zaman.SonToplam);
				Time.timeScale = 1f;
			}
		}
	}

	public virtual void Main()
	{
	}
}
