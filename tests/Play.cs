// Shared setup of the tests: the engine's state is static, so the tests run one after another, each on
// a fresh start of the stand-in.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Play
{
	// The scenes loaded since the fresh start, in order.
	public static readonly List<string> Loaded = new List<string>();

	// A fresh start of the program: the engine's state and the game's static flags as they begin.
	public static void Reset()
	{
		Host.Reset();
		Loaded.Clear();
		crash.dead = zaman.isFinished = MenuLevelLock1.DeleteGame = Park.isFinished = false;
		arrow_Kontrol.arrow = 1;
	}

	// A fresh start with the given empty scenes, the first of them loaded by one frame.
	public static void Scenes(params string[] names)
	{
		Reset();
		foreach (string name in names)
			Host.Register(name, () => Loaded.Add(Application.loadedLevelName));
		Host.Frame();
	}

	// A fresh start whose first scene, "start", holds the behaviour on an object named Menu with a sound
	// source and a GUI texture at the top left of the screen; the other scenes are empty.
	public static T Scene<T>(params string[] others) where T : Component
	{
		Reset();
		Host.Register("start", () =>
		{
			Loaded.Add("start");
			T b = Add<T>("Menu");
			b.gameObject.AddComponent<AudioSource>();
			Place(b.gameObject.AddComponent<GUITexture>(), 0.05f, 0.95f);
		});
		foreach (string name in others)
			Host.Register(name, () => Loaded.Add(Application.loadedLevelName));
		Host.Frame();
		return Find<T>();
	}

	// The behaviour on the Menu object of the scene now loaded.
	public static T Find<T>() where T : Component
	{
		return GameObject.Find("Menu").GetComponent<T>();
	}

	// Reloads the first scene and returns its behaviour.
	public static T Again<T>() where T : Component
	{
		Application.LoadLevel(0);
		Host.Frame();
		return Find<T>();
	}

	// Puts a GUI texture at a viewport point, a tenth of the screen in size.
	public static void Place(GUITexture g, float x, float y)
	{
		g.transform.position = new Vector3(x, y, 0);
		g.transform.localScale = new Vector3(0.1f, 0.1f, 1);
	}

	// One frame with the mouse over the middle of a GUI texture, or off it at the screen's corner.
	public static void Hover(GUITexture g, bool over)
	{
		Host.MoveMouse(over ? g.GetScreenRect().center.x : 0, over ? g.GetScreenRect().center.y : 0);
		Host.Frame();
	}

	public static void Tap(GUITexture g)
	{
		Host.Tap(g.GetScreenRect().center.x, g.GetScreenRect().center.y);
	}

	// A mouse click at the middle of a GUI texture (screen y up).
	public static void Click(GUITexture g)
	{
		Host.Click(g.GetScreenRect().center.x, Screen.height - g.GetScreenRect().center.y);
	}

	// A click at the middle of a GUI rect (y down).
	public static void Click(Rect r)
	{
		Host.Click(r.center.x, r.center.y);
	}

	// A filled behaviour on a new object of the loaded scene.
	public static T Add<T>(string name = null) where T : Component
	{
		return Host.Fill(new GameObject(name ?? typeof(T).Name).AddComponent<T>());
	}

	public static object Get(object o, string field)
	{
		return o.GetType().GetField(field, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).GetValue(o);
	}

	public static void Set(object o, string field, object value)
	{
		o.GetType().GetField(field, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).SetValue(o, value);
	}
}

public class ExampleTest
{
	[Fact]
	public void FinishingLevelTwoSavesItAndUnlocksLevelThree()
	{
		Play.Reset();
		global::Scenes.Register();
		Host.Frame();
		Host.Click(650, 340);
		Assert.Equal("level1new", Application.loadedLevelName);
		Host.Run(1);
		global::Scenes.Park();
		Host.Run(2.5f);
		global::Scenes.ClickUnlocker();
		Host.Frame();
		global::Scenes.TapLevel(2);
		Host.Frame();
		Assert.Equal("level2new", Application.loadedLevelName);
		Host.Run(1);
		global::Scenes.Park();
		Host.Run(2.5f);
		global::Scenes.ClickUnlocker();
		Host.Frame();
		Assert.Equal(2, PlayerPrefs.GetInt("SavedLevel2"));
		MenuLevelLock1 menu = GameObject.Find("LevelMenu").GetComponent<MenuLevelLock1>();
		Assert.True(menu.level3Unlocked.enabled);
		Assert.False(menu.level4Unlocked.enabled);
	}
}
