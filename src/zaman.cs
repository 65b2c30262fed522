/*
 * Runs one timed parking round. Start sets a static countdown to 120, and OnGUI turns it into the
 * score Puan on each pass, reloading the level when it runs out. Update watches the four wheels,
 * and once all of them rest on "Park"-tagged colliders for two seconds, Wait stores the score in
 * SonToplam, sets the static isFinished flag and freezes time. OnGUI then shows stars by score and
 * buttons to leave, retry or return to the menu.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class zaman : MonoBehaviour
{
	[NonSerialized]
	public static float startTime;
	
	public float finalTime;

	public int ScorePuan;
	
	public int Puan;
	
	public GUISkin skin1;
	
	public float birinci;
	
	public float ikinci;
	
	public float ikincison;
	
	public float ucuncu;
	
	public float ucuncuson;
	
	public float Sure;
	
	[NonSerialized]
	public static int GenelToplam;
	
	[NonSerialized]
	public static int SonToplam;
	
	public int Hasar;
	
	public GUIText TimeString;
	
	public int PuanYazildi;
	
	public GUISkin skin2;
	
	public GUISkin skin3;
	
	public GUITexture cerceve;
	
	public GUITexture new3_yildiz;
	
	public GUITexture new2_yildiz;
	
	public GUITexture new1_yildiz;
	
	public GUITexture TP_T;
	
	public GUISkin MoreGameIcon;
	
	public GUISkin TekrarIcon;
	
	public GUISkin MenuIcon;
	
	public GUISkin next;
	
	public GUISkin zalverelLogo;
	
	public GUISkin GooglePlay;
	
	public AudioClip levelup;
	
	public WheelCollider wheelFL;
	
	public WheelCollider wheelFR;
	
	public WheelCollider wheelRL;
	
	public WheelCollider wheelRR;
	
	public bool isFinished1 = false;
	
	public bool isFinished2 = false;
	
	public bool isFinished3 = false;
	
	public bool isFinished4 = false;
	
	[NonSerialized]
	public static bool isFinished = false;
	
	public WheelHit hit1;
	
	public WheelHit hit2;
	
	public WheelHit hit3;
	
	public WheelHit hit4;
	
	public void Start()
	{
		// Static fields and Time.timeScale outlive a level reload, so they are reset here on every
		// load, including the reload from TimeIsUp.
		TimeString.enabled = true;
		startTime = 120;
		isFinished = false;
		Time.timeScale = 1;
		cerceve.active = false;
		new3_yildiz.active = false;
		new2_yildiz.active = false;
		new1_yildiz.active = false;
		TP_T.active = false;
	}

	public void Update()
	{
		// This holds on every frame the car stays parked, so a new Wait starts on each of those
		// frames.
		if (wheelRR.GetGroundHit(out hit1) && wheelFL.GetGroundHit(out hit2) && wheelFR.GetGroundHit(out hit3) && wheelRL.GetGroundHit(out hit4) && hit1.collider.gameObject.tag == "Park" && hit2.collider.gameObject.tag == "Park" && hit3.collider.gameObject.tag == "Park" && hit4.collider.gameObject.tag == "Park")
		{
			StartCoroutine(Wait());
		}
	}

	public virtual IEnumerator Wait()
	{
		// WaitForSeconds counts scaled time, so once one Wait sets timeScale to 0, any Wait still
		// pending never resumes.
		yield return new WaitForSeconds(2);
		// The car may have driven off during the wait, so the four wheels are read again.
		if (!(wheelRR.GetGroundHit(out hit1) && wheelFL.GetGroundHit(out hit2) && wheelFR.GetGroundHit(out hit3) && wheelRL.GetGroundHit(out hit4) && hit1.collider.gameObject.tag == "Park" && hit2.collider.gameObject.tag == "Park" && hit3.collider.gameObject.tag == "Park" && hit4.collider.gameObject.tag == "Park"))
		{
			yield break;
		}
		SonToplam = Puan;
		isFinished = true;
		TP_T.active = true;
		this.audio.clip = levelup;
		this.audio.Play();
		Time.timeScale = 0;
	}

	public void OnGUI()
	{
		GUI.skin = skin1;
		// timeSinceLevelLoad stops at timeScale 0, so the score freezes when the round ends; after
		// 35.7 seconds it is (int)84.3 = 84.
		Puan = (int)(startTime - Time.timeSinceLevelLoad);
		TimeString.text = Puan.ToString();
		// The cast truncates toward zero, so Puan first turns negative after 121 seconds.
		if (Puan < 0)
		{
			Puan = 0;
			TimeIsUp();
		}
		if (isFinished)
		{
			cerceve.active = true;
			// Each range is tested on its own, so overlapping inspector thresholds can show more
			// than one star.
			if (Puan >= birinci)
			{
				new3_yildiz.active = true;
			}
			if (Puan <= ikinci && Puan >= ikincison)
			{
				new2_yildiz.active = true;
			}
			if (Puan <= ucuncu && Puan >= ucuncuson)
			{
				new1_yildiz.active = true;
			}
			GUI.skin = MoreGameIcon;
			// The three buttons share one row at 1/1.65 of the height, each about 10.7% of the
			// width wide, starting at 31%, 41% and 50% across.
			if (GUI.Button(new Rect(Screen.width / 2.44f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
			{
				Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
				// The finish screen stays up, so the game stays frozen behind it.
				Time.timeScale = 0;
			}
			GUI.skin = TekrarIcon;
			if (GUI.Button(new Rect(Screen.width / 2, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
			{
				Application.LoadLevel(Application.loadedLevel);
				Time.timeScale = 1;
			}
			GUI.skin = MenuIcon;
			if (GUI.Button(new Rect(Screen.width / 3.2f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6), string.Empty))
			{
				Application.LoadLevel("levelMenu");
				Time.timeScale = 1;
			}
		}
	}

	public virtual void TimeIsUp()
	{
		Application.LoadLevel(Application.loadedLevel);
	}

	public virtual void Main()
	{
	}
}
