/*
 * Runs a level. It counts timeLeft down, detects a win from the carParked and trailerParked flags
 * that the parking components write, and handles crash, cargo loss and timeout. On any outcome it
 * stops the countdown, waits timerDelay seconds, then reloads the level or loads the next one.
 * OnGUI draws the clock, the parking status and the result banners. Awake finds the car script, so
 * an object tagged car with a Car component must exist, and Start checks whether the level has a
 * trailer.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class game : MonoBehaviour
{
	private bool restartLevel;

	private bool nextLevel;

	private bool setTimer;

	private float timer;

	public float timerDelay;

	private bool runTimer;

	public float timeLeft;

	private int min;

	private int sec;

	public GUISkin skin;

	private bool outOfTime;

	private bool crashed;

	private bool cargoLost;

	private GameObject trailerObject;

	private GameObject carObject;

	[HideInInspector]
	public bool carParked;

	[HideInInspector]
	public bool trailerParked;

	private Car carScript;

	private bool isTrailer;

	[HideInInspector]
	public bool connected;

	private bool help;

	public Texture2D connectedTex;

	public Texture2D disConnectedTex;

	public game()
	{
		// The countdown runs from the first frame.
		runTimer = true;
	}

	public virtual void Awake()
	{
		carScript = GameObject.FindGameObjectWithTag("car").GetComponent<Car>();
	}

	public virtual void Start()
	{
		GameObject trailer = GameObject.FindGameObjectWithTag("trailer");
		if (trailer)
		{
			isTrailer = true;
		}
	}

	public virtual void Update()
	{
		// Minutes and seconds are taken before this frame's decrement; for example timeLeft 125.7
		// gives 2 and 5.
		min = (int)(timeLeft / 60f);
		sec = (int)(timeLeft % 60f);
		if (runTimer)
		{
			if (timeLeft > 0f)
			{
				timeLeft -= 1f * Time.deltaTime;
			}
			else
			{
				// Reaching zero calls OutOfTime, which turns runTimer off, so this branch runs
				// only once.
				timeLeft = 0f;
				OutOfTime();
			}
		}
		// restartLevel is checked first, so if a failure and a win are both flagged, the level
		// restarts.
		if (setTimer)
		{
			if (timer < timerDelay)
			{
				timer += 1f * Time.deltaTime;
			}
			else
			{
				timer = 0f;
				if (restartLevel)
				{
					RestartLevel();
				}
				else if (nextLevel)
				{
					LoadNewLevel();
				}
			}
		}
		// With a trailer in the level, both the car and the trailer must be parked. NextLevel runs
		// every frame while this holds and only sets the same flags again.
		if (isTrailer)
		{
			if (carParked && trailerParked)
			{
				NextLevel();
			}
		}
		else if (carParked)
		{
			NextLevel();
		}
		// R restarts at once, without the delay.
		if (Input.GetKeyDown(KeyCode.R))
		{
			RestartLevel();
		}
		if (Input.GetKeyUp(KeyCode.F1))
		{
			if (help)
			{
				help = false;
			}
			else
			{
				help = true;
			}
		}
	}

	public virtual void OutOfTime()
	{
		outOfTime = true;
		setTimer = true;
		restartLevel = true;
		runTimer = false;
		carScript.OutOfTime();
	}

	public virtual void CargoLost()
	{
		cargoLost = true;
		setTimer = true;
		restartLevel = true;
		runTimer = false;
	}

	public virtual void Crashed()
	{
		crashed = true;
		setTimer = true;
		restartLevel = true;
		runTimer = false;
	}

	/// <summary>
	/// Does not set restartLevel, so the delay ends in LoadNewLevel; Car.Clear makes the car brake
	/// and ignore throttle.
	/// </summary>
	public virtual void NextLevel()
	{
		nextLevel = true;
		setTimer = true;
		runTimer = false;
		carScript.Clear();
	}

	public virtual void RestartLevel()
	{
		Application.LoadLevel(Application.loadedLevel);
	}

	/// <summary>
	/// Loads the next scene index and wraps to 0 after the last; for example with 5 levels and
	/// index 4 loaded, lastLevel is 4, the test fails and scene 0 loads.
	/// </summary>
	public virtual void LoadNewLevel()
	{
		int lastLevel = Application.levelCount;
		int currentLevel = Application.loadedLevel;
		lastLevel--;
		if (currentLevel < lastLevel)
		{
			Application.LoadLevel(currentLevel + 1);
		}
		else
		{
			Application.LoadLevel(0);
		}
	}

	public virtual void OnGUI()
	{
		GUI.skin = skin;
		GUI.Label(new Rect(-300f, 0f, 200f, 30f), FormatTime(), "time");
		if (!carParked)
		{
			GUI.Label(new Rect(500f, 10f, 118.666664f, 38.666668f), string.Empty, "cnpark");
		}
		else
		{
			GUI.Label(new Rect(500f, 10f, 118.666664f, 38.666668f), string.Empty, "cpark");
		}
		if (isTrailer)
		{
			// The trailer status label moves from x 612 to 640 when the trailer is not connected.
			if (connected)
			{
				if (!trailerParked)
				{
					GUI.Label(new Rect(612f, 30f, 144.66667f, 20f), string.Empty, "tnpark");
				}
				else
				{
					GUI.Label(new Rect(612f, 30f, 144.66667f, 20f), string.Empty, "tpark");
				}
			}
			else if (!trailerParked)
			{
				GUI.Label(new Rect(640f, 30f, 144.66667f, 20f), string.Empty, "tnpark");
			}
			else
			{
				GUI.Label(new Rect(640f, 30f, 144.66667f, 20f), string.Empty, "tpark");
			}
		}
		// The connect pad is looked up by name on every OnGUI call, and its texture shows the
		// hitch state.
		if (!connected)
		{
			GameObject.Find("Connect Pad").GetComponent<GUITexture>().texture = disConnectedTex;
		}
		else
		{
			GameObject.Find("Connect Pad").GetComponent<GUITexture>().texture = connectedTex;
		}
		// Only one failure banner shows, checked in the order crashed, out of time, cargo lost;
		// the clear banner can show on top.
		if (crashed)
		{
			GUI.Label(new Rect((Screen.width - 438) / 2, (Screen.height - 65) / 2, 438f, 65f), string.Empty, "crashed");
		}
		else if (outOfTime)
		{
			GUI.Label(new Rect((Screen.width - 624) / 2, (Screen.height - 65) / 2, 624f, 65f), string.Empty, "outoftime");
		}
		else if (cargoLost)
		{
			GUI.Label(new Rect((Screen.width - 576) / 2, (Screen.height - 65) / 2, 576f, 65f), string.Empty, "cargolost");
		}
		if (nextLevel)
		{
			GUI.Label(new Rect((Screen.width - 454) / 2, (Screen.height - 94) / 2, 454f, 94f), string.Empty, "clear");
		}
	}

	/// <summary>
	/// Zero-pads to mm:ss; min 2 and sec 5 give "02:05", and 100 or more minutes print three
	/// digits.
	/// </summary>
	public virtual string FormatTime()
	{
		string result;
		if (min < 10)
		{
			result = "0" + min.ToString() + ":";
		}
		else
		{
			result = min.ToString() + ":";
		}
		if (sec < 10)
		{
			result = result + "0" + sec.ToString();
		}
		else
		{
			result = result + sec.ToString();
		}
		return result;
	}
}
