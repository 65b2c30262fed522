// The host's part, as Unity plays it: scene builders that create the objects and add the game's real
// components, then a play-through fed with clicks and taps.
using System;
using UnityEngine;

public static class Scenes
{
	// Registers the main menu, the level menu and the timed levels 1 to 20, in build order.
	public static void Register()
	{
		Host.Register("menupu3", () => Sound(Host.Fill(new GameObject("Menu").AddComponent<PlayButtonmainnew>())));
		Host.Register("levelMenu", LevelMenu);
		for (int n = 1; n <= 20; n++)
		{
			int level = n;
			Host.Register("level" + n + "new", () => Level(level));
		}
	}

	static void Sound(Component c)
	{
		c.gameObject.AddComponent<AudioSource>();
	}

	// The level icons lie in rows of five, level 1 at the top left.
	public static Vector2 Icon(int level)
	{
		return new Vector2(0.1f + 0.2f * ((level - 1) % 5), 0.8f - 0.2f * ((level - 1) / 5));
	}

	static void LevelMenu()
	{
		MenuLevelLock1 menu = Host.Fill(new GameObject("LevelMenu").AddComponent<MenuLevelLock1>());
		for (int n = 1; n <= 20; n++)
		{
			foreach (string state in new[] { "Unlocked", "Locked" })
			{
				GUITexture icon = (GUITexture)typeof(MenuLevelLock1).GetField("level" + n + state).GetValue(menu);
				icon.transform.position = Icon(n);
				icon.transform.localScale = new Vector3(0.1f, 0.1f, 1);
			}
		}
	}

	// The car on its four wheels, ten metres before a parking spot tagged Park, with the level's timer.
	static void Level(int n)
	{
		GameObject spot = new GameObject("ParkSpot");
		spot.tag = "Park";
		spot.AddComponent<Collider>();
		spot.transform.position = new Vector3(10, -0.5f, 0);
		spot.transform.localScale = new Vector3(4, 1, 6);

		GameObject car = new GameObject("Car");
		car.AddComponent<Rigidbody>();
		Sound(Host.Fill(car.AddComponent<crash>()));
		WheelCollider[] wheels = new WheelCollider[4];
		for (int i = 0; i < 4; i++)
		{
			GameObject wheel = new GameObject("Wheel" + i);
			wheel.transform.parent = car.transform;
			wheel.transform.localPosition = new Vector3(i % 2 == 0 ? -1 : 1, 0.3f, i < 2 ? 1.5f : -1.5f);
			wheels[i] = wheel.AddComponent<WheelCollider>();
		}

		zaman timer = new GameObject("Timer").AddComponent<zaman>();
		timer.wheelFL = wheels[0];
		timer.wheelFR = wheels[1];
		timer.wheelRL = wheels[2];
		timer.wheelRR = wheels[3];
		timer.birinci = 90;
		timer.ikinci = 89;
		timer.ikincison = 60;
		timer.ucuncu = 59;
		Sound(Host.Fill(timer));

		Component unlocker = timer.gameObject.AddComponent(typeof(zaman).Assembly.GetType("Level" + n + "_Unlocker"));
		foreach (string field in new[] { "birinci", "ikinci", "ikincison", "ucuncu", "ucuncuson" })
			unlocker.GetType().GetField(field).SetValue(unlocker, typeof(zaman).GetField(field).GetValue(timer));
		Host.Fill(unlocker);
	}

	// The host's stand-in for driving: the car stands over the spot.
	public static void Park()
	{
		GameObject.Find("Car").transform.position = new Vector3(10, 0.2f, 0);
	}

	// The button of the unlocker's star panel.
	public static void ClickUnlocker()
	{
		Host.Click(Screen.width / 1.68f + 20, Screen.height / 1.65f + 20);
	}

	public static void TapLevel(int level)
	{
		Vector2 p = Icon(level);
		Host.Tap(p.x * Screen.width, p.y * Screen.height);
	}
}

public static class Program
{
	static void Show(string step)
	{
		Console.WriteLine("{0,-32} scene {1}", step, Application.loadedLevelName);
	}

	static void Level(int n)
	{
		Host.Run(1);
		Scenes.Park();
		Host.Run(2.5f);
		zaman timer = GameObject.Find("Timer").GetComponent<zaman>();
		Console.WriteLine("  finished {0}, {1} s left, stars: {2}", zaman.isFinished, timer.Puan,
			timer.new3_yildiz.active ? 3 : timer.new2_yildiz.active ? 2 : timer.new1_yildiz.active ? 1 : 0);
		Scenes.ClickUnlocker();
		Show("Click the star panel's button:");
		Console.WriteLine("  SavedLevel{0} = {1}, lvl{0}_uc = {2}, lvl{0}_iki = {3}, lvl{0}_bir = {4}, lvl{0}score = {5}", n,
			PlayerPrefs.GetInt("SavedLevel" + n), PlayerPrefs.GetInt("lvl" + n + "_uc"), PlayerPrefs.GetInt("lvl" + n + "_iki"),
			PlayerPrefs.GetInt("lvl" + n + "_bir"), PlayerPrefs.GetInt("lvl" + n + "score"));
		Host.Frame();
		MenuLevelLock1 menu = GameObject.Find("LevelMenu").GetComponent<MenuLevelLock1>();
		for (int level = 1; level <= 4; level++)
			Console.WriteLine("  level {0}: {1}", level,
				((GUITexture)typeof(MenuLevelLock1).GetField("level" + level + "Unlocked").GetValue(menu)).enabled ? "unlocked" : "locked");
	}

	public static void Main()
	{
		Scenes.Register();
		Host.Frame();
		Show("Start:");
		Host.Click(650, 340);
		Show("Click Play:");
		Level(1);
		Scenes.TapLevel(2);
		Host.Frame();
		Show("Tap level 2:");
		Level(2);
	}
}
