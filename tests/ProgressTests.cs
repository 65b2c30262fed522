// Saved progress: the level-select menus, the reset question, the garage colour and the timed levels
// that write the progress.
using System.IO;
using System.Linq;
using System.Threading;
using UnityEngine;
using Xunit;

public class LevelSelectTests
{
	[Fact]
	public void MenuLevelLockUnlocksTheSavedLevelAndLoadsItOnATouch()
	{
		// With SavedLevel2 at 2, level 3 is the last one unlocked: its unlocked texture and
		// collider are on, and level 4's stay off.
		Play.Scenes("levelMenu", "sozlevel3", "sozlevel4");
		PlayerPrefs.SetInt("SavedLevel2", 2);
		MenuLevelLock menu = Play.Add<MenuLevelLock>();
		// The two unlocked textures are placed apart so that each tap hits only one; Tap uses the
		// texture's screen centre as it is, whereas Click turns y over.
		Play.Place(menu.level3Unlocked, 0.6f, 0.5f);
		Play.Place(menu.level4Unlocked, 0.8f, 0.5f);
		Host.Frame();
		Assert.True(menu.level3Unlocked.enabled && !menu.level3Locked.enabled && menu.level3Collider.active);
		Assert.True(!menu.level4Unlocked.enabled && menu.level4Locked.enabled && !menu.level4Collider.active);
		// Tapping the still-locked level 4 leaves the menu loaded.
		Play.Tap(menu.level4Unlocked);
		Assert.Equal("levelMenu", Application.loadedLevelName);
		Play.Tap(menu.level3Unlocked);
		Assert.Equal("sozlevel3", Application.loadedLevelName);
	}

	[Fact]
	public void MenuLevelLock1ShowsTheBestSavedStars()
	{
		Play.Scenes("levelMenu");
		// Level 5 has both a one-star key and a three-star key, so only the three-star object
		// shows; level 6 has only the two-star key.
		PlayerPrefs.SetInt("lvl5_bir", 1);
		PlayerPrefs.SetInt("lvl5_uc", 3);
		PlayerPrefs.SetInt("lvl6_iki", 2);
		MenuLevelLock1 menu = Play.Add<MenuLevelLock1>();
		Host.Frame();
		Assert.True(!menu.lvl5_1yildiz.active && !menu.lvl5_2yildiz.active && menu.lvl5_3yildiz.active);
		Assert.True(!menu.lvl6_1yildiz.active && menu.lvl6_2yildiz.active && !menu.lvl6_3yildiz.active);
	}

	[Fact]
	public void MenuLevelLocknewLoadsTheClickedColliderAndShowsTheScores()
	{
		Play.Scenes("levelMenu", "level3new");
		PlayerPrefs.SetInt("SavedLevel2", 2);
		// The total shown is the sum of the saved scores: 100 + 250 = 350.
		PlayerPrefs.SetInt("lvl1score", 100);
		PlayerPrefs.SetInt("lvl2score", 250);
		GameObject eye = new GameObject("Camera");
		eye.tag = "MainCamera";
		eye.AddComponent<Camera>();
		// With the main camera behind the origin on z, a click at the screen centre points at the
		// collider object, which is made at the origin.
		eye.transform.position = new Vector3(0, 0, -10);
		MenuLevelLocknew menu = Play.Add<MenuLevelLocknew>();
		// The name and the collider let that click find level 3's object, and with SavedLevel2 at
		// 2 the click loads level3new.
		menu.level3Collider.name = "Level3Collider";
		menu.level3Collider.AddComponent<Collider>();
		Host.Frame();
		Assert.Equal("250", menu.level2Score.text);
		Assert.Equal("350", menu.ToplamPuan.text);
		Host.Click(Screen.width / 2, Screen.height / 2);
		Assert.Equal("level3new", Application.loadedLevelName);
	}

	[Fact]
	public void ArrowsSwitchThePages()
	{
		Play.Scenes("levelMenu");
		arrow_Kontrol pager = Play.Add<arrow_Kontrol>();
		// Each arrow behaviour gets its own texture, one placed right of centre and one left.
		GUITexture right = Play.Add<SagButton>().gameObject.AddComponent<GUITexture>();
		GUITexture left = Play.Add<solbutton>().gameObject.AddComponent<GUITexture>();
		Play.Place(right, 0.9f, 0.5f);
		Play.Place(left, 0.1f, 0.5f);
		Host.Frame();
		Assert.True(pager.lvl_1_10.active && !pager.lvl_11_20.active);
		// The right arrow shows levels 11 to 20 and swaps which arrow is visible; the left arrow
		// goes back and shows slider1.
		Play.Click(right);
		Assert.True(!pager.lvl_1_10.active && pager.lvl_11_20.active && pager.ArrowSol.active && !pager.ArrowSag.active);
		Play.Click(left);
		Assert.True(pager.lvl_1_10.active && !pager.lvl_11_20.active && pager.slider1.active);
	}

	[Fact]
	public void AdsShowAfterTheCountdownCloseAndDownload()
	{
		Play.Scenes("levelMenu");
		LevelMenu_Reklam ad = Play.Add<LevelMenu_Reklam>();
		// With ReklamAni at 100, the caption is still hidden at 19.5 seconds and shown by 20.5.
		ad.ReklamAni = 100;
		iptalreklam close = Play.Add<iptalreklam>();
		GUITexture button = close.gameObject.AddComponent<GUITexture>();
		Play.Place(button, 0.9f, 0.9f);
		// The banner is fetched from a temporary file through its file URL.
		string image = Path.GetTempFileName();
		File.WriteAllBytes(image, new byte[] { 137, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10, 0, 0, 0, 13, (byte)'I', (byte)'H', (byte)'D', (byte)'R', 0, 0, 0, 3, 0, 0, 0, 5 });
		WWWReklam banner = Play.Add<WWWReklam>();
		banner.gameObject.AddComponent<Renderer>();
		banner.url = new System.Uri(image).AbsoluteUri;
		Host.Run(19.5f);
		Assert.False(ad.CarAndroid_Text.active);
		Host.Run(1);
		Assert.True(ad.CarAndroid_Text.active);
		// Closing hides the full-screen ad object while the close button's own texture stays
		// active.
		Play.Click(button);
		Assert.False(close.ReklamFull1.active);
		Assert.True(button.active);
		// Gives the download at least about a second, in up to 500 rounds of a 2 ms sleep and a
		// frame, and stops as soon as the material has a texture.
		for (int i = 0; i < 500 && banner.renderer.material.mainTexture == null; i++)
		{
			Thread.Sleep(2);
			Host.Frame();
		}
		// The texture's size is checked as 3 by 5 pixels.
		Assert.Equal(3, banner.renderer.material.mainTexture.width);
		Assert.Equal(5, banner.renderer.material.mainTexture.height);
	}
}

public class ResetTests
{
	/// <summary>
	/// The rects follow the settings screen's layout; Yes and No share a row and a size and differ
	/// in their left edge.
	/// </summary>
	static readonly Rect ResetButton = new Rect(Screen.width / 1.3f, Screen.height / 4.6f, Screen.width - Screen.width / 1.2f, Screen.height / 9);
	static readonly Rect Yes = new Rect(Screen.width / 1.95f, Screen.height / 1.65f, Screen.width - Screen.width / 1.13f, Screen.height / 11);
	static readonly Rect No = new Rect(Screen.width / 2.66f, Screen.height / 1.65f, Screen.width - Screen.width / 1.13f, Screen.height / 11);

	[Fact]
	public void NoKeepsTheProgressAndYesClearsItOnTheNextLevelMenu()
	{
		Play.Scenes("settings");
		// levelMenu is registered after settings so that loading it later runs MenuLevelLock1 on a
		// LevelMenu object.
		Host.Register("levelMenu", () => Play.Add<MenuLevelLock1>("LevelMenu"));
		PlayerPrefs.SetInt("SavedLevel2", 2);
		s settings = Play.Add<s>();
		settings.gameObject.AddComponent<AudioSource>();
		Host.Frame();
		// The reset button only asks first, opening SorSifirlansin.
		Play.Click(ResetButton);
		Assert.True(settings.SorSifirlansin.active);
		// No closes the question without quitting and keeps SavedLevel2 at 2.
		Play.Click(No);
		Assert.False(settings.SorSifirlansin.active);
		Assert.False(Application.quitRequested);
		Assert.Equal(2, PlayerPrefs.GetInt("SavedLevel2"));
		Play.Click(ResetButton);
		Play.Click(Yes);
		// Yes requests quitting and sets the static DeleteGame flag; the saved progress is cleared
		// only once the level menu loads.
		Assert.True(Application.quitRequested && MenuLevelLock1.DeleteGame);
		Application.LoadLevel("levelMenu");
		// Two frames load the scene and let the menu act on DeleteGame: the flag resets,
		// SavedLevel2 becomes 0 and level 3 shows as locked.
		Host.Frames(2);
		MenuLevelLock1 menu = GameObject.Find("LevelMenu").GetComponent<MenuLevelLock1>();
		Assert.False(MenuLevelLock1.DeleteGame);
		Assert.Equal(0, PlayerPrefs.GetInt("SavedLevel2"));
		Assert.True(!menu.level3Unlocked.enabled && menu.level3Locked.enabled);
	}
}

public class GarageTests
{
	/// <summary>
	/// Next and Previous sit on either side at the same height, and Select is at the bottom centre.
	/// </summary>
	static readonly Rect Next = new Rect(Screen.width / 1.17f, Screen.height / 2.3f, Screen.width - Screen.width / 1.15f, Screen.height / 7);
	static readonly Rect Previous = new Rect(Screen.width / 60, Screen.height / 2.3f, Screen.width - Screen.width / 1.15f, Screen.height / 7);
	static readonly Rect Select = new Rect(Screen.width / 2.5f, Screen.height / 1.17f, Screen.width - Screen.width / 1.3f, Screen.height / 7);

	[Fact]
	public void TheSelectedColourStaysInRangeAndReachesTheLevelCar()
	{
		Play.Scenes("garaj", "levelMenu");
		Host.Register("level1new", () => Play.Add<CarColorSelect>("Car"));
		CarColorChange garage = Play.Add<CarColorChange>();
		garage.gameObject.AddComponent<AudioSource>();
		Host.Frame();
		// Previous at colour 1 stays at 1, the lower bound.
		Play.Click(Previous);
		Assert.Equal(1, garage.CarColorSelect);
		// Twelve clicks on Next from 1 would pass 11, but the selection stops at 11.
		for (int i = 0; i < 12; i++)
			Play.Click(Next);
		Assert.Equal(11, garage.CarColorSelect);
		// Stepping back to 10 shows only Color_10.
		Play.Click(Previous);
		Assert.True(garage.Color_10.active && !garage.Color_11.active && !garage.Color_1.active);
		Play.Click(Select);
		Assert.Equal(10, PlayerPrefs.GetInt("CarColorSelect"));
		Assert.Equal("levelMenu", Application.loadedLevelName);
		Application.LoadLevel("level1new");
		// Loading level1new creates CarColorSelect on Car; after two frames it has read the saved
		// 10 and shows only color_10.
		Host.Frames(2);
		CarColorSelect car = GameObject.Find("Car").GetComponent<CarColorSelect>();
		Assert.True(car.color_10.active && !car.color_1.active && !car.color_11.active);
	}
}

public class TimedLevelTests
{
	static readonly Rect Unlock = new Rect(Screen.width / 1.68f, Screen.height / 1.65f, Screen.width - Screen.width / 1.12f, Screen.height / 6);

	/// <summary>
	/// Starts the program's scenes fresh with an empty Final scene added, loads level n and returns
	/// its zaman from the Timer object.
	/// </summary>
	static zaman Level(int n)
	{
		Play.Reset();
		global::Scenes.Register();
		Host.Register("Final", () => { });
		Application.LoadLevel("level" + n + "new");
		Host.Frames(2);
		return GameObject.Find("Timer").GetComponent<zaman>();
	}

	[Fact]
	public void ParkingFinishesIfStillParkedWithTheStarsOfTheTimeLeftAndTheLastLevelLoadsFinal()
	{
		zaman timer = Level(20);
		// The 32 seconds spent before parking mean the level finishes about 36.6 seconds in, which
		// earns two stars and a score between 60 and 89.
		Host.Run(32);
		Vector3 start = GameObject.Find("Car").transform.position;
		global::Scenes.Park();
		Host.Run(0.5f);
		// Moving the car back half a second into the wait cancels the finish, and two more seconds
		// pass without it.
		GameObject.Find("Car").transform.position = start;
		Host.Run(2);
		Assert.False(zaman.isFinished);
		global::Scenes.Park();
		// Parked again and left there, the level finishes between 1.9 and 2.1 seconds later.
		Host.Run(1.9f);
		Assert.False(zaman.isFinished);
		Host.Run(0.2f);
		Assert.True(zaman.isFinished);
		Assert.Equal(0, Time.timeScale);
		Assert.True(timer.new2_yildiz.active && !timer.new3_yildiz.active && !timer.new1_yildiz.active);
		Assert.Contains(timer.levelup, timer.audio.played);
		// Level 20 leads to Final, and unlocking writes its saved level, the two-star key, no
		// three-star key and a score equal to Puan.
		Play.Click(Unlock);
		Assert.Equal("Final", Application.loadedLevelName);
		Assert.Equal(20, PlayerPrefs.GetInt("SavedLevel20"));
		Assert.Equal(2, PlayerPrefs.GetInt("lvl20_iki"));
		Assert.Equal(0, PlayerPrefs.GetInt("lvl20_uc"));
		Assert.Equal(timer.Puan, PlayerPrefs.GetInt("lvl20score"));
		Assert.InRange(PlayerPrefs.GetInt("lvl20score"), 60, 89);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void TimeUpReloadsTheLevel()
	{
		zaman timer = Level(1);
		// After 120 seconds the level has not ended; within another 1.5 it reloads, and the old
		// timer then compares equal to null because the reload destroyed it.
		Host.Run(120);
		Assert.False(timer == null);
		Host.Run(1.5f);
		Assert.True(timer == null);
		Assert.Equal("level1new", Application.loadedLevelName);
	}

	[Fact]
	public void ikinciturAddsItsSecondsOnce()
	{
		Level(1);
		ikincitur bonus = Play.Add<ikincitur>();
		// Sec is 15 and the car is tagged ikincitur; two triggers in a row still give 135, which
		// is one addition of 15 to 120.
		bonus.Sec = 15;
		bonus.gameObject.AddComponent<Collider>();
		GameObject car = GameObject.Find("Car");
		car.tag = "ikincitur";
		car.AddComponent<Collider>();
		Host.Trigger(bonus.gameObject, car);
		Host.Trigger(bonus.gameObject, car);
		Assert.Equal(135, zaman.startTime);
	}
}

public class ShowcaseTests
{
	[Fact]
	public void LevelMenuButtonsPlayAndMaterialButtonsDoTheirThing()
	{
		// Scene puts LevelMenu_Menu on start, with garaj and levelMenu registered after it.
		LevelMenu_Menu menu = Play.Scene<LevelMenu_Menu>("garaj", "levelMenu");
		Play.Click(new Rect(Screen.width / 60, Screen.height / 1.2f, Screen.width - Screen.width / 1.3f, Screen.height / 7));
		Assert.Single(Application.openedURLs);
		// The link button opens one address and plays the Click clip.
		Assert.Equal(new[] { menu.Click }, menu.audio.played);
		Play.Click(new Rect(Screen.width / 1.3f, Screen.height / 1.2f, Screen.width - Screen.width / 1.3f, Screen.height / 7));
		Assert.Equal("garaj", Application.loadedLevelName);
		// CarChangeColor is added in garaj, and its car gets a Renderer so that material changes
		// can be seen.
		CarChangeColor paint = Play.Add<CarChangeColor>();
		paint.car.gameObject.AddComponent<Renderer>();
		// Three clicks at x 662 pick a material by height: 243 gives blue, 210 green and 120 red.
		Host.Click(662, 243);
		Assert.Same(paint.blueMat, paint.car.renderer.material);
		Host.Click(662, 210);
		Assert.Same(paint.greenMat, paint.car.renderer.material);
		Host.Click(662, 120);
		Assert.Same(paint.redMat, paint.car.renderer.material);
		CarColorChange garage = Play.Add<CarColorChange>();
		// Oyna is started by hand and loads levelMenu about three seconds later: the scene is
		// still garaj at 2.9 and levelMenu by 3.1.
		garage.StartCoroutine(garage.Oyna());
		Host.Run(2.9f);
		Assert.Equal("garaj", Application.loadedLevelName);
		Host.Run(0.2f);
		Assert.Equal("levelMenu", Application.loadedLevelName);
	}

	[Fact]
	public void ShowcasePartsTurnSwingAndChangeStickers()
	{
		Play.Scenes("garaj");
		Car_Rotation stand = Play.Add<Car_Rotation>();
		Spin spin = Play.Add<Spin>();
		BacakCirp leg = Play.Add<BacakCirp>();
		Şahin_sticker_Animasyon sticker = Play.Add<Şahin_sticker_Animasyon>();
		Host.Run(0.5f);
		// After half a second the stand has turned 60 degrees and the spin 4, to the nearest
		// degree, which are rates of 120 and 8 degrees a second.
		Assert.Equal(60, stand.transform.eulerAngles.y, 0);
		Assert.Equal(4, spin.transform.eulerAngles.y, 0);
		Assert.True(sticker.Color_1.active && !sticker.Color_2.active);
		float least = 0, most = 0;
		for (int i = 0; i < 100; i++)
		{
			Host.Frame();
			// Angles above 180 are turned into negatives so that the swing can be measured around
			// 0.
			float z = leg.transform.eulerAngles.z > 180 ? leg.transform.eulerAngles.z - 360 : leg.transform.eulerAngles.z;
			least = Mathf.Min(least, z);
			most = Mathf.Max(most, z);
		}
		// Over 100 frames the leg swings out to between 10 and 11 degrees each way.
		Assert.InRange(most, 10, 11);
		Assert.InRange(least, -11, -10);
		GameObject[] shown = { sticker.Color_1, sticker.Color_2, sticker.Color_3, sticker.Color_4, sticker.Color_5, sticker.Color_6 };
		// Each round of two seconds and a frame checks that number stays within 0 to 5 and that
		// exactly the sticker at that index is shown.
		for (int i = 0; i < 20; i++)
		{
			Host.Run(2);
			Host.Frame();
			Assert.InRange(sticker.number, 0, 5);
			Assert.Equal(new[] { sticker.number }, Enumerable.Range(0, 6).Where(n => shown[n].active));
		}
	}
}
