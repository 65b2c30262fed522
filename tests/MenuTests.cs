// Intro and transition scenes, main menus, link buttons, the crash screen, pause menus and the
// scripts with no behaviour of their own.
using System.Linq;
using UnityEngine;
using Xunit;

public class TransitionTests
{
	[Fact]
	public void IntroLoadsTheMenuAfterFourScaledSeconds()
	{
		// Scenes resets everything and loads intro with one frame, so the timer starts in intro
		// with menupu3 registered after it.
		Play.Scenes("intro", "menupu3");
		Play.Add<introgecis>();
		// At half time scale, four scaled seconds take eight seconds of run time, so 7.9 stays
		// just short of the switch and the further 0.2 crosses it at 8.1.
		Time.timeScale = 0.5f;
		Host.Run(7.9f);
		Assert.Equal("intro", Application.loadedLevelName);
		Host.Run(0.2f);
		Assert.Equal("menupu3", Application.loadedLevelName);
	}

	[Fact]
	public void gecisLoadsTheLevelAfterTheSavedOneSkippingTheCurrent()
	{
		Play.Scenes("intro", "level1", "level2", "level3");
		// With son_level at 1 and level2 loaded, the scene reached after two seconds is level3,
		// which is index 3 in the registered order intro, level1, level2, level3.
		PlayerPrefs.SetInt("son_level", 1);
		Application.LoadLevel("level2");
		// The frame carries out the load, so gecis is added to level2 and not to the scene being
		// left.
		Host.Frame();
		Play.Add<gecis>();
		Host.Run(1.9f);
		Assert.Equal("level2", Application.loadedLevelName);
		Host.Run(0.2f);
		Assert.Equal("level3", Application.loadedLevelName);
	}

	[Fact]
	public void CaptionsHideAfterTwoSecondsAndLabelsDraw()
	{
		Play.Scenes("level1");
		levelpatch patch = Play.Add<levelpatch>();
		// The number text is set before anything runs; the later check that it is still 7 shows
		// that the two-second hide only turns the labels off and leaves this text alone.
		patch.sayi.text = "7";
		Play.Add<level>();
		loading bar = Play.Add<loading>();
		Host.Frame();
		Assert.True(patch.level.enabled && patch.sayi.enabled);
		Assert.Equal("LEVEL", patch.level.text);
		// GUI.drawn pairs each drawn rect with its content, and one label reading 1 is expected at
		// this fixed rect.
		Assert.Contains(GUI.drawn, d => d.Key.Equals(new Rect(330, 0, 140, 70)) && (string)d.Value == "1");
		Host.Run(2.1f);
		Assert.False(patch.level.enabled || patch.sayi.enabled);
		Assert.Equal("7", patch.sayi.text);
		// The click lands at the rect's centre (50, 10), after which loading's scrollPos is 50.
		Play.Click(new Rect(0, 0, 100, 20));
		Assert.Equal(50, bar.scrollPos);
	}
}

public class MainMenuTests
{
	[Fact]
	public void PlayLevelsAndMoreGamesEachDoTheirThingWithTheClick()
	{
		Play.Reset();
		// Uses the program's own scene list instead of Play's empty scenes; the frame loads its
		// first scene, which holds the Menu object.
		global::Scenes.Register();
		Host.Frame();
		PlayButtonmainnew menu = GameObject.Find("Menu").GetComponent<PlayButtonmainnew>();
		// Each button rect uses the same screen fractions as the menu's layout, and Play.Click
		// aims at its centre with y measured down from the top.
		Play.Click(new Rect(Screen.width / 60, Screen.height / 1.2f, Screen.width - Screen.width / 1.27f, Screen.height / 6.5f));
		Assert.Equal(new[] { "http://www.y8.com/" }, Application.openedURLs);
		// Null entries are dropped so that only clips actually played count: the link button must
		// play exactly the menu's sound and leave the scene unchanged.
		Assert.Equal(new[] { menu.sound }, menu.audio.played.Where(c => c != null));
		Assert.Equal("menupu3", Application.loadedLevelName);
		Play.Click(new Rect(Screen.width / 1.3f, Screen.height / 1.2f, Screen.width - Screen.width / 1.27f, Screen.height / 6.5f));
		Assert.Equal("levelMenu", Application.loadedLevelName);
		// The level-select click left the menu, so it is reloaded and a frame runs before the play
		// button is clicked.
		Application.LoadLevel("menupu3");
		Host.Frame();
		Play.Click(new Rect(Screen.width / 1.3f, Screen.height / 1.5f, Screen.width - Screen.width / 1.27f, Screen.height / 6.5f));
		Assert.Equal("level1new", Application.loadedLevelName);
	}

	[Fact]
	public void PlayButtonmainLoadsTheLevelMenuAndTheGarage()
	{
		// Scene puts PlayButtonmain on a start scene and registers levelmenu and garaj after it.
		Play.Scene<PlayButtonmain>("levelmenu", "garaj");
		Play.Click(new Rect(Screen.width / 1.4f, Screen.height / 1.35f, Screen.width - Screen.width / 1.4f, Screen.height / 7));
		Assert.Single(Application.openedURLs);
		Play.Click(new Rect(Screen.width / 1.8f, Screen.height / 2.3f, Screen.width - Screen.width / 1.4f, Screen.height / 7));
		Assert.Equal("levelmenu", Application.loadedLevelName);
		// Again reloads scene index 0, the start scene, and returns the fresh behaviour, because
		// the previous click left for levelmenu.
		Play.Again<PlayButtonmain>();
		Play.Click(new Rect(Screen.width / 1.6f, Screen.height / 1.7f, Screen.width - Screen.width / 1.4f, Screen.height / 7));
		Assert.Equal("garaj", Application.loadedLevelName);
	}

	[Fact]
	public void quitQuitsOnEscapeAndOpensItsLinks()
	{
		Play.Scene<quit>();
		// A frame with no key down must not request quitting.
		Host.Frame();
		Assert.False(Application.quitRequested);
		Play.Click(new Rect(Screen.width / 80, Screen.height / 1.2f, Screen.width - Screen.width / 1.1f, Screen.height / 6));
		Play.Click(new Rect(Screen.width / 1.23f, Screen.height / 1.18f, Screen.width - Screen.width / 1.2f, Screen.height / 7));
		// The two link buttons open two different addresses; opening the same address twice would
		// make the distinct count 1.
		Assert.Equal(2, Application.openedURLs.Distinct().Count());
		// The escape press takes effect on the next frame.
		Host.PressKey(KeyCode.Escape);
		Host.Frame();
		Assert.True(Application.quitRequested);
	}

	[Fact]
	public void HowToPlayKeepsTypedTextAndFinalRestarts()
	{
		nasiloynanir howTo = Play.Scene<nasiloynanir>("menu");
		// The starting text is kept so the typed characters can be checked as appended to it
		// rather than replacing it.
		string before = howTo.stringToEdit1;
		// Host.Type types at pixel (600, 200), where the text area bound to stringToEdit1 lies.
		Host.Type(600, 200, " Ok.");
		Host.Frame();
		Assert.Equal(before + " Ok.", howTo.stringToEdit1);
		// Host.Click takes pixel coordinates directly; both nasiloynanir and final have their
		// button at (580, 400), and final's loads level1.
		Host.Click(580, 400);
		Assert.Equal("menu", Application.loadedLevelName);
		Play.Scene<final>("level1");
		Host.Click(580, 400);
		Assert.Equal("level1", Application.loadedLevelName);
	}

	[Fact]
	public void creditsSwapsOnHoverAndLoadsOnClick()
	{
		// Hover moves the mouse to the texture's centre or to the corner, one frame each, and the
		// texture swaps between ExitHover and ExitNormal.
		credits button = Play.Scene<credits>("Credits");
		GUITexture g = button.guiTexture;
		Play.Hover(g, true);
		Assert.Same(button.ExitHover, g.texture);
		Play.Hover(g, false);
		Assert.Same(button.ExitNormal, g.texture);
		Play.Click(g);
		Assert.Equal("Credits", Application.loadedLevelName);
	}
}

public class LinkTests
{
	[Fact]
	public void facebookSwapsOnHoverAndOpensItsPage()
	{
		// Scene placed this texture near the top left; hovering opens nothing, and only the click
		// opens the page.
		facebook link = Play.Scene<facebook>();
		GUITexture g = link.guiTexture;
		Play.Hover(g, true);
		Assert.Same(link.ExitHover, g.texture);
		Play.Hover(g, false);
		Assert.Same(link.ExitNormal, g.texture);
		Assert.Empty(Application.openedURLs);
		Play.Click(g);
		Assert.Equal(new[] { "https://www.facebook.com/examplestudio" }, Application.openedURLs);
	}

	[Fact]
	public void sesMutesThenUnmutesAndkornaHonks()
	{
		ses sound = Play.Scene<ses>();
		// korna sits on the same object as ses, so one click on the shared texture both mutes and
		// honks.
		korna horn = sound.gameObject.AddComponent<korna>();
		horn.av = new AudioClip();
		Play.Click(sound.guiTexture);
		// The first click sets the listener volume to 0, and the second sets it back to 1.
		Assert.Equal(0, AudioListener.volume);
		Assert.Equal(new[] { horn.av }, horn.audio.played);
		Play.Click(sound.guiTexture);
		Assert.Equal(1, AudioListener.volume);
	}
}

public class CrashTests
{
	/// <summary>
	/// Both buttons share a size and a row and differ only in their left edge: retry starts at
	/// width/1.75 and the menu button at width/3.2.
	/// </summary>
	static readonly Rect Retry = new Rect(Screen.width / 1.75f, Screen.height / 1.68f, Screen.width - Screen.width / 1.12f, Screen.height / 6);
	static readonly Rect ToMenu = new Rect(Screen.width / 3.2f, Screen.height / 1.68f, Screen.width - Screen.width / 1.12f, Screen.height / 6);

	/// <summary>
	/// Collides the crash car of the scene now loaded with a new object carrying the given tag,
	/// then runs a frame so the result shows.
	/// </summary>
	static crash Hit(string tag)
	{
		crash car = Play.Find<crash>();
		GameObject wall = new GameObject("Wall");
		wall.tag = tag;
		Host.Collide(car.gameObject, wall);
		Host.Frame();
		return car;
	}

	[Fact]
	public void OnlyACrashTagEndsTheRunAndRetryOrMenuLeave()
	{
		crash car = Play.Scene<crash>("menupu3");
		// An untagged wall leaves the run going and the crash design hidden.
		Hit("Untagged");
		Assert.False(crash.dead);
		Assert.False(car.CrashDeisgn.active);
		Hit("crash");
		Assert.True(crash.dead && car.CrashDeisgn.active && car.cerceve.active);
		// A crash slows time to a tenth rather than stopping it.
		Assert.Equal(0.1f, Time.timeScale);
		Assert.Equal(new[] { car.Crash }, car.audio.played);
		Play.Click(Retry);
		// Play.Loaded now holds start twice, for the first load and the retry's reload; the reload
		// also clears the static dead flag and restores time scale 1.
		Assert.Equal(2, Play.Loaded.Count);
		Assert.False(crash.dead);
		Assert.Equal(1, Time.timeScale);
		Hit("crash");
		// Crashing again before the menu click checks that leaving also works from a crashed
		// state.
		Play.Click(ToMenu);
		Assert.Equal("menupu3", Application.loadedLevelName);
		// Coming back to start after the menu must give a clean run: not dead, design hidden and
		// normal time.
		car = Play.Again<crash>();
		Host.Frame();
		Assert.False(crash.dead || car.CrashDeisgn.active);
		Assert.Equal(1, Time.timeScale);
	}
}

public class PauseTests
{
	[Fact]
	public void pausemenuPausesResumesRestartsAndLeavesForTheMenu()
	{
		// The pause button sits at the top right and is the same rect for every pause below.
		Play.Scene<pausemenu>("menupu3");
		Rect button = new Rect(Screen.width / 1.19f, Screen.height / 1000, Screen.width - Screen.width / 1.1f, Screen.height / 9);
		Play.Click(button);
		Assert.Equal(0, Time.timeScale);
		// Resume, restart and menu sit in one column, at height/3.4, height/2.4 and height/1.85.
		Play.Click(new Rect(Screen.width / 2.52f, Screen.height / 3.4f, Screen.width - Screen.width / 1.3f, Screen.height / 9));
		Assert.Equal(1, Time.timeScale);
		Play.Click(button);
		// Dead is set before each leaving click so that the test can see the click clear it.
		crash.dead = true;
		Play.Click(new Rect(Screen.width / 2.52f, Screen.height / 2.4f, Screen.width - Screen.width / 1.3f, Screen.height / 9));
		// Two loads of start: the first one and the restart.
		Assert.Equal(2, Play.Loaded.Count);
		Assert.False(crash.dead);
		Assert.Equal(1, Time.timeScale);
		Play.Click(button);
		crash.dead = true;
		Play.Click(new Rect(Screen.width / 2.52f, Screen.height / 1.85f, Screen.width - Screen.width / 1.3f, Screen.height / 9));
		Assert.Equal("menupu3", Application.loadedLevelName);
		Assert.False(crash.dead);
	}

	[Fact]
	public void duraklatPausesWithItsBackgroundAndLeavesForTheGarage()
	{
		duraklat menu = Play.Scene<duraklat>("garaj");
		// The background starts hidden, and clicking the pause texture shows it.
		Assert.False(menu.PauseMenuBackGround.active);
		Play.Click(menu.guiTexture);
		Assert.True(menu.Pause && menu.PauseMenuBackGround.active);
		Assert.Equal(0, Time.timeScale);
		crash.dead = true;
		Play.Click(new Rect(Screen.width / 2.7f, Screen.height / 1.92f, Screen.width - Screen.width / 1.33f, Screen.height / 6.8f));
		Assert.Equal("garaj", Application.loadedLevelName);
		Assert.False(crash.dead);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void duraklat1LeavesForTheMenu()
	{
		// duraklat1 sends the player to menupu3 from a button at the same spot as pausemenu's menu
		// button.
		duraklat1 menu = Play.Scene<duraklat1>("menupu3");
		Play.Click(menu.guiTexture);
		Assert.True(menu.PauseMenuBackGround.active);
		Assert.Equal(0, Time.timeScale);
		crash.dead = true;
		Play.Click(new Rect(Screen.width / 2.52f, Screen.height / 1.85f, Screen.width - Screen.width / 1.3f, Screen.height / 9));
		Assert.Equal("menupu3", Application.loadedLevelName);
		Assert.False(crash.dead);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void pauseFreezesOnlyOnceAndyenileRestartsClearingTheFlags()
	{
		pause freeze = Play.Scene<pause>();
		freeze.gameObject.AddComponent<yenile>();
		// The screen is fixed at 1280 by 720 so that the pixel clicks below hit the pause button.
		Screen.width = 1280;
		Screen.height = 720;
		Host.Click(129, 577);
		Assert.Equal(0, Time.timeScale);
		Assert.Same(freeze.aTexture, freeze.customSkin2.button.onNormal.background);
		// Time is restored by hand; a second click on the pause button must leave it at 1, so the
		// freeze happens only once.
		Time.timeScale = 1;
		Host.Click(129, 577);
		Assert.Equal(1, Time.timeScale);
		crash.dead = zaman.isFinished = true;
		// At 1280 by 720 this rect spans about 492 to 788 across and 673 to 721 down, so the click
		// lands near (640, 697) on yenile's restart button.
		Play.Click(new Rect(Screen.width / 2.6f, Screen.height / 1.07f, Screen.width - Screen.width / 1.3f, Screen.height / 15));
		Assert.Equal(2, Play.Loaded.Count);
		// The restart reloads start once and clears both the crash flag and the timer flag.
		Assert.False(crash.dead || zaman.isFinished);
	}
}

public class PlainScriptTests
{
	[Fact]
	public void TheyRunAndTheCopTextureScalesToTheScreen()
	{
		Play.Scenes("level1");
		// Modifiye_Kontrol, AntiRollBar_T and lvl_1_Star are only added and run; nothing of theirs
		// is checked.
		Play.Add<Modifiye_Kontrol>();
		Play.Add<AntiRollBar_T>();
		Play.Add<lvl_1_Star>();
		sabittexture_cop cop = Play.Add<sabittexture_cop>();
		Host.Frames(3);
		// Single expects exactly one entry in GUI.drawn whose content is the cop texture.
		Rect r = GUI.drawn.Single(d => d.Value == (object)cop.aTexture).Key;
		// Each side is rounded to whole pixels before comparing, because scaling to the screen
		// gives fractions.
		Assert.Equal(new[] { 40f, 360f, 60f, 112f }, new[] { r.x, r.y, r.width, r.height }.Select(v => (float)System.Math.Round(v)));
		Host.Click(10, 10);
		Assert.Contains("Pressed left click.", Debug.messages);
	}
}
