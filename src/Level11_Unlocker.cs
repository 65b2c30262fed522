/*
 * Shows the end-of-level results button, graded by how many whole seconds remain on the shared
 * timer. Start resets the shared finished flag and the three star flags. OnGUI recomputes the
 * seconds left on every GUI pass. Only while that flag is set does it choose a band and wait for
 * the click that saves progress and returns to the level menu.
 */
using System;
using UnityEngine;

[Serializable]
public class Level11_Unlocker : MonoBehaviour
{
	public GUISkin skinnext;

	public AudioClip ButtonClcik;

	[NonSerialized]
	public static float zamanBasla;

	/// <summary>
	/// Remaining seconds as an int, recomputed on every GUI pass, so it follows the timer until the
	/// click.
	/// </summary>
	public int ZamanYildiz;

	public float birinci;

	/// <summary>
	/// Upper bound of the two-star band, with ikincison as its lower bound; both ends count, so a
	/// value equal to either still gives two stars.
	/// </summary>
	public float ikinci;

	public float ikincison;

	public float ucuncu;

	public float ucuncuson;

	[NonSerialized]
	public static int lvl1_Star;

	public bool lvl11_3yildiz;

	public bool lvl11_2yildiz;

	public bool lvl11_1yildiz;

	public virtual void Start()
	{
		zaman.isFinished = false;
		zamanBasla = 120f;
		lvl11_3yildiz = false;
		lvl11_2yildiz = false;
		lvl11_1yildiz = false;
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		ZamanYildiz = (int)(zaman.startTime - Time.timeSinceLevelLoad);
		GUI.skin = skinnext;
		if (zaman.isFinished)
		{
			if (ZamanYildiz >= birinci)
			{
				lvl11_3yildiz = true;
				lvl11_2yildiz = false;
				lvl11_1yildiz = false;
			}
			// Example: with ikinci 59, ikincison 30 and ucuncu 29, a value of 30 matches only this
			// band and gives two stars; with ucuncu at 30, the next check would overwrite it with
			// one star.
			if (ZamanYildiz <= ikinci && ZamanYildiz >= ikincison)
			{
				lvl11_3yildiz = false;
				lvl11_2yildiz = true;
				lvl11_1yildiz = false;
			}
			if (ZamanYildiz <= ucuncu && ZamanYildiz >= ucuncuson)
			{
				lvl11_3yildiz = false;
				lvl11_2yildiz = false;
				lvl11_1yildiz = true;
			}
			if (lvl11_3yildiz && GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
			{
				// Execution continues past LoadLevel, so the sound, the PlayerPrefs writes and the
				// resets below all run in this same call.
				Application.LoadLevel("levelMenu");
				audio.clip = ButtonClcik;
				audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt("SavedLevel11", 11);
				// Each grade has its own key, and this branch writes only the three-star key with
				// the value 3.
				PlayerPrefs.SetInt("lvl11_uc", 3);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl11score", zaman.SonToplam);
				Time.timeScale = 1f;
			}
			if (lvl11_2yildiz && GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
			{
				Application.LoadLevel("levelMenu");
				audio.clip = ButtonClcik;
				audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt("SavedLevel11", 11);
				PlayerPrefs.SetInt("lvl11_iki", 2);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl11score", zaman.SonToplam);
				Time.timeScale = 1f;
			}
			if (lvl11_1yildiz && GUI.Button(new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
			{
				Application.LoadLevel("levelMenu");
				audio.clip = ButtonClcik;
				audio.Play();
				crash.dead = false;
				PlayerPrefs.SetInt("SavedLevel11", 11);
				PlayerPrefs.SetInt("lvl11_bir", 1);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl11score", zaman.SonToplam);
				Time.timeScale = 1f;
			}
		}
	}

	public virtual void Main()
	{
	}
}
