// Touch driving, the keyboard car and trailer level, the older finish screens, and turrets and shells.
// The stand-in moves nothing by itself: the tests place objects and set velocities as a real engine
// would, and check what the scripts compute from them.
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class TouchDrivingTests
{
	/// <summary>
	/// Gas and Brake are meant to land on the gas pads and the brake pads placed by TouchCar at 0.1
	/// and 0.25 of the width; both pads of a pair share one spot.
	/// </summary>
	static readonly Vector2 Gas = new Vector2(80, 48), Brake = new Vector2(200, 48);

	static CarControl TouchCar()
	{
		Play.Reset();
		Host.Register("level", () =>
		{
			string[] pads = { "Gas_Pedal", "Gas_Pedal_N", "Brake_Pedal", "Brake_Pedal_N", "ileri_w", "geri_s" };
			// The integer division i / 2 gives 0, 0, 1, 1, 2, 2, so each pressed and unpressed
			// pair is placed at the same point: the gas pads at 0.1, the brake pads at 0.25 and
			// the forward and reverse textures at 0.4.
			for (int i = 0; i < pads.Length; i++)
				Play.Place(new GameObject(pads[i]).AddComponent<GUITexture>(), 0.1f + 0.15f * (i / 2), 0.1f);
			Play.Add<DireksiyonAndroid>("Direksiyon");
			CarControl car = Play.Add<CarControl>("Car");
			car.gameObject.AddComponent<Rigidbody>();
			car.gameObject.AddComponent<AudioSource>();
			car.GearRatio = new float[] { 4, 2, 1 };
		});
		Host.Frame();
		return GameObject.Find("Car").GetComponent<CarControl>();
	}

	static void Touch(Vector2 at, TouchPhase phase)
	{
		Host.Touch(new Touch { position = at, phase = phase });
		Host.Frame();
	}

	[Fact]
	public void PedalsGearToggleAndSpeedLimitSetTheFrontTorque()
	{
		CarControl car = TouchCar();
		// In forward gear, gas gives 75 front torque and no rear brake.
		Touch(Gas, TouchPhase.Moved);
		Assert.Equal(75, car.Wheel_FL.motorTorque);
		Assert.True(car.GasButton.active);
		Assert.Equal(0, car.Wheel_RL.brakeTorque);
		// This click lands 10 pixels inside the point at one twenty-eighth of the width and 1/3.5
		// of the height. The same click toggles vites in WalkAndLookTests, switching from forward
		// to reverse.
		Host.Click(Screen.width / 28 + 10, Screen.height / 3.5f + 10);
		Assert.True(car.gerivites.active && !car.ilerivites.active);
		// In reverse, gas gives -75 front torque, and the rear wheels are held at 30 brake torque.
		Touch(Gas, TouchPhase.Moved);
		Assert.Equal(-75, car.Wheel_FR.motorTorque);
		Assert.Equal(30, car.Wheel_RL.brakeTorque);
		Touch(Brake, TouchPhase.Moved);
		Assert.Equal(100, car.Wheel_FL.brakeTorque);
		Assert.True(car.breakeButton.active);
		Touch(Brake, TouchPhase.Ended);
		Assert.Equal(0, car.Wheel_FL.brakeTorque);
		Assert.False(car.breakeButton.active);
		// At 30 along z the speed limit applies, so gas gives no front torque.
		car.rigidbody.velocity = new Vector3(0, 0, 30);
		Touch(Gas, TouchPhase.Moved);
		Assert.Equal(0, car.Wheel_FL.motorTorque);
		// Space brakes fully even though no pedal is touched.
		Host.PressKey(KeyCode.Space);
		Host.Frame();
		Assert.Equal(100, car.Wheel_FR.brakeTorque);
	}

	[Fact]
	public void GearsShiftByEngineRpmAndPitchIsCapped()
	{
		CarControl car = TouchCar();
		Assert.Equal(1, car.audio.pitch);
		// GearRatio was set to 4, 2, 1 in TouchCar. At 1000 front rpm the car is in the second
		// gear with pitch 2. At 300 rpm it is back in the first.
		car.Wheel_FL.rpm = car.Wheel_FR.rpm = 1000;
		Host.Frame();
		Assert.Equal(1, car.CurrentGear);
		Assert.Equal(2, car.audio.pitch);
		car.Wheel_FL.rpm = car.Wheel_FR.rpm = 300;
		Host.Frame();
		Assert.Equal(0, car.CurrentGear);
	}

	[Fact]
	public void TouchWheelSteersTheCarAndTheBirdClampsAndSpringsBack()
	{
		CarControl car = TouchCar();
		DireksiyonAndroid wheel = GameObject.Find("Direksiyon").GetComponent<DireksiyonAndroid>();
		wheel.maksimumDonusAcisi = 60;
		// The bird sits at y 3, above the ground, so the test can check that it is clamped down to
		// 0.
		KusHareket bird = Play.Add<KusHareket>("Bird");
		bird.transform.position = new Vector3(0, 3, 0);
		Host.Frame();
		// The drag goes +100 in x and -100 in y, which is past the wheel's limit, so the angle is
		// clamped to -60.
		Touch(new Vector2(637, 263), TouchPhase.Began);
		Touch(new Vector2(737, 163), TouchPhase.Moved);
		Assert.Equal(-60, wheel.EgimiAl());
		Touch(new Vector2(737, 163), TouchPhase.Ended);
		Assert.Equal(8, car.Wheel_FL.steerAngle, 3);
		// eulerAngles reports angles from 0 to 360, so a lean of -7.2 degrees reads 352.8.
		Assert.Equal(360 - 7.2f, bird.transform.eulerAngles.z, 1);
		Assert.Equal(0, bird.transform.position.y);
		// After half a second without touch the wheel and the front steering are back at 0.
		Host.Run(0.5f);
		Assert.Equal(0, wheel.EgimiAl());
		Assert.Equal(0, car.Wheel_FR.steerAngle);
	}

	[Fact]
	public void MouseWheelClampsAndSpringsBack()
	{
		Play.Scenes("level");
		Direksiyon wheel = Play.Add<Direksiyon>();
		wheel.maksimumDonusAcisi = 60;
		Host.Frame();
		// The mouse drag has the same +100, -100 offset as the touch drag in the test above, so it
		// expects the same clamp to -60.
		Host.MoveMouse(597, 303);
		Host.PressMouse(0);
		Host.Frame();
		Host.MoveMouse(697, 203);
		Host.Frame();
		Assert.Equal(-60, wheel.EgimiAl());
		Host.ReleaseMouse(0);
		Host.Frame();
		Host.Run(0.5f);
		Assert.Equal(0, wheel.EgimiAl());
	}

	[Fact]
	public void WheelRestsOnTheGroundAndAntiRollBarLiftsTheCompressedSide()
	{
		Play.Scenes("level");
		// The ground box is centred at y -0.5 with height 1, so its top face is at y 0.
		GameObject ground = new GameObject("Ground");
		ground.AddComponent<Collider>();
		ground.transform.position = new Vector3(0, -0.5f, 0);
		ground.transform.localScale = new Vector3(20, 1, 20);
		GameObject body = new GameObject("Car");
		body.AddComponent<Rigidbody>();
		AntiRollBar bar = body.AddComponent<AntiRollBar>();
		// The car body stays at the origin, so local heights are world heights. The left wheel
		// sits lower (0.52 against 0.56), so it is the more compressed side. Each ray from a wheel
		// reaches radius plus suspension, 0.6, which is enough to hit y 0 from either height.
		bar.WheelL = WheelAt(body, -1, 0.52f);
		bar.WheelR = WheelAt(body, 1, 0.56f);
		Wheel tyre = Play.Add<Wheel>("Tyre");
		tyre.wCollider = bar.WheelR;
		Host.Frame();
		// The tyre follows the right wheel and is expected one radius, 0.5, above the hit at y 0.
		Assert.Equal(0.5f, tyre.transform.position.y, 3);
		// Rigidbody records each push as position then force. Only the last two entries are
		// checked, the anti-roll pair of this frame. The left side at x -1 is pushed up by 2000,
		// and the right side is pushed down by the same amount.
		var pushes = body.rigidbody.forcesAt.Skip(body.rigidbody.forcesAt.Count - 2).ToArray();
		Assert.Equal(-1, pushes[0].Key.x);
		Assert.Equal(2000, pushes[0].Value.y, 0);
		Assert.Equal(1, pushes[1].Key.x);
		Assert.Equal(-2000, pushes[1].Value.y, 0);
	}

	static WheelCollider WheelAt(GameObject car, float x, float height)
	{
		GameObject wheel = new GameObject("Wheel");
		wheel.transform.parent = car.transform;
		// The local position is set after parenting, so it is relative to the car.
		wheel.transform.localPosition = new Vector3(x, height, 0);
		return wheel.AddComponent<WheelCollider>();
	}
}

public class TrailerLevelTests
{
	static GameObject Tagged(string name, string tag, Vector3 at)
	{
		GameObject o = new GameObject(name);
		o.tag = tag;
		o.transform.position = at;
		return o;
	}

	// A level with the car, its four sensors, the pads, the game and a parking spot; with a trailer,
	// its five sensors and its own spot too.
	static Car Level(bool trailer = false)
	{
		Play.Reset();
		Action build = () =>
		{
			// Play.Loaded gains the scene name each time a level is built. Its count therefore
			// counts the first load plus every restart or scene change.
			Play.Loaded.Add(Application.loadedLevelName);
			string[] pads = { "Brake Pad", "Single Joystick", "Gas Pad", "Connect Pad" };
			for (int i = 0; i < pads.Length; i++)
			{
				GUITexture pad = new GameObject(pads[i]).AddComponent<GUITexture>();
				pad.gameObject.AddComponent<Joystick>();
				Play.Place(pad, 0.1f + 0.15f * i, 0.1f);
			}
			Car car = Play.Add<Car>("Car");
			car.tag = "car";
			car.gameObject.AddComponent<Rigidbody>();
			car.maxTorque = 1000;
			car.maxAngle = 30;
			car.turnSpeed = 50;
			car.brakeTorque = 50;
			for (int i = 0; i < 4; i++)
				Tagged("Sensor", "carsensor", Vector3.zero).transform.parent = car.transform;
			game g = Play.Add<game>("Game");
			g.tag = "game";
			g.timeLeft = 65;
			g.timerDelay = 2;
			// The spot's box is centred at (20, 0, 0) with size (4, 2, 6). A car placed at x 20 is
			// therefore inside it.
			Tagged("Spot", "Untagged", new Vector3(20, 0, 0)).AddComponent<CarParkingSpot>().gameObject.AddComponent<Collider>().transform.localScale = new Vector3(4, 2, 6);
			if (trailer)
			{
				GameObject t = Tagged("Trailer", "trailer", Vector3.zero);
				t.AddComponent<Rigidbody>();
				t.AddComponent<Trailer>();
				for (int i = 0; i < 5; i++)
					Tagged("Sensor", "sensor", Vector3.zero).transform.parent = t.transform;
				Tagged("TrailerSpot", "Untagged", new Vector3(20, 0, 10)).AddComponent<parkingspot>().gameObject.AddComponent<Collider>().transform.localScale = new Vector3(4, 2, 6);
			}
		};
		// The same build is registered for both scenes, so moving to the next scene or restarting
		// rebuilds an identical level.
		Host.Register("level1", build);
		Host.Register("level2", build);
		Host.Frame();
		return GameObject.Find("Car").GetComponent<Car>();
	}

	[Fact]
	public void CountdownShowsMinutesAndSecondsAndRunsOutIntoARestart()
	{
		Car car = Level();
		Host.Run(1);
		// 65 seconds less the one second run leaves 64, which shows as one minute and four
		// seconds.
		Assert.Contains(GUI.drawn, d => "01:04".Equals(d.Value));
		GameObject.Find("Game").GetComponent<game>().timeLeft = 0.5f;
		Host.Run(1);
		Assert.True(car.outOfTime);
		// Running out of time does not reload at once. The reload comes after timerDelay, 2
		// seconds: it has not happened at 1.9 seconds and has happened by 2.1.
		Assert.Single(Play.Loaded);
		Host.Run(2.1f);
		Assert.Equal(2, Play.Loaded.Count);
	}

	[Fact]
	public void AnObstacleLostCargoOrRRestartsButAnUntaggedHitDoesNot()
	{
		Car car = Level();
		// A hit with an untagged object is ignored, while a hit with an object tagged cone counts
		// as a crash.
		Host.Collide(car.gameObject, new GameObject("Rock"));
		Assert.False(car.crashed);
		Host.Collide(car.gameObject, Tagged("Cone", "cone", Vector3.zero));
		Assert.True(car.crashed);
		Host.Run(1.9f);
		Assert.Single(Play.Loaded);
		Host.Run(0.2f);
		Assert.Equal(2, Play.Loaded.Count);
		GameObject cargo = new GameObject("Cargo");
		cargo.AddComponent<Rigidbody>();
		cargo.AddComponent<Cargo>();
		Host.Collide(cargo, Tagged("Trailer", "trailer", Vector3.zero));
		// Car is looked up again because the restart built a new level. Cargo touching the trailer
		// is fine, but cargo touching anything else marks it as lost.
		Assert.False(GameObject.Find("Car").GetComponent<Car>().lostObj);
		Host.Collide(cargo, new GameObject("Ground"));
		Assert.True(GameObject.Find("Car").GetComponent<Car>().lostObj);
		Host.Run(2.1f);
		Assert.Equal(3, Play.Loaded.Count);
		// R restarts within the same frame, with no delay.
		Host.PressKey(KeyCode.R);
		Host.Frame();
		Assert.Equal(4, Play.Loaded.Count);
	}

	[Fact]
	public void ParkedAndStoppedLoadsTheNextSceneAndTheLastWrapsToTheFirst()
	{
		Car car = Level();
		car.transform.position = new Vector3(20, 0, 0);
		// The car is moving inside the spot, so it does not count as parked until its velocity is
		// zero.
		car.rigidbody.velocity = new Vector3(1, 0, 0);
		Host.Frame();
		Assert.False(GameObject.Find("Game").GetComponent<game>().carParked);
		car.rigidbody.velocity = Vector3.zero;
		Host.Run(2.1f);
		Assert.Equal("level2", Application.loadedLevelName);
		// Level2 is the last registered scene, so parking again wraps the game around to level1.
		GameObject.Find("Car").transform.position = new Vector3(20, 0, 0);
		Host.Run(2.1f);
		Assert.Equal("level1", Application.loadedLevelName);
	}

	[Fact]
	public void WithATrailerBothMustBeParked()
	{
		Car car = Level(true);
		car.transform.position = new Vector3(20, 0, 0);
		// The car alone is parked for 2.5 seconds, but nothing loads until the trailer is also in
		// its own spot at (20, 0, 10).
		Host.Run(2.5f);
		Assert.Single(Play.Loaded);
		GameObject.Find("Trailer").transform.position = new Vector3(20, 0, 10);
		Host.Run(2.1f);
		Assert.Equal("level2", Application.loadedLevelName);
	}

	[Fact]
	public void FConnectsTheTrailerWithinReachAndFAgainDisconnects()
	{
		Level();
		game g = GameObject.Find("Game").GetComponent<game>();
		GUITexture pad = GameObject.Find("Connect Pad").guiTexture;
		// The hook is at z -3 and the guide at -3.5, half a unit away, which is too far for F to
		// connect. At -3.2, 0.2 away, F connects.
		GameObject hook = Tagged("Hook", "hook", new Vector3(0, 0, -3));
		GameObject guide = Tagged("Guide", "guide", new Vector3(0, 0, -3.5f));
		guide.AddComponent<Rigidbody>();
		guide.AddComponent<Guide>().connectSpeed = 2;
		Host.PressKey(KeyCode.F);
		Host.Frame();
		Host.ReleaseKey(KeyCode.F);
		Host.Frame();
		Assert.False(guide.rigidbody.isKinematic);
		guide.transform.position = new Vector3(0, 0, -3.2f);
		Host.PressKey(KeyCode.F);
		Host.Frame();
		Host.ReleaseKey(KeyCode.F);
		// Connecting makes the guide kinematic and shows the connected texture on the pad. Within
		// 0.6 seconds the guide is drawn onto the hook and made its child.
		Assert.True(guide.rigidbody.isKinematic);
		Assert.Same(g.connectedTex, pad.texture);
		Host.Run(0.6f);
		Assert.Equal(0, Vector3.Distance(guide.transform.position, hook.transform.position), 4);
		Assert.Same(hook.transform, guide.transform.parent);
		// A further F detaches the guide, makes it dynamic again and restores the disconnected
		// texture.
		Host.PressKey(KeyCode.F);
		Host.Frame();
		Assert.Null(guide.transform.parent);
		Assert.False(guide.rigidbody.isKinematic);
		Assert.Same(g.disConnectedTex, pad.texture);
	}

	[Fact]
	public void ArrowsDriveAndSteerAndTheBrakePadBrakesWhileMoving()
	{
		Car car = Level();
		Host.SetAxis("Vertical", 1);
		Host.SetAxis("Horizontal", 1);
		Host.Frame();
		// On the first frame, full forward input gives rear torque 20 and front steer 1. After a
		// second, the steering has reached maxAngle 30.
		Assert.Equal(20, car.backLeft.motorTorque, 3);
		Assert.Equal(1, car.frontRight.steerAngle, 3);
		Host.Run(1);
		Assert.Equal(30, car.frontLeft.steerAngle);
		Host.SetAxis("Vertical", 0);
		// (80, 48) is the same point as Gas in the touch tests, and it is where Brake Pad, the
		// first pad in this level, is placed. Tapping it while stopped drives in reverse.
		Host.Tap(80, 48);
		Host.Frame();
		Assert.Equal(-20, car.frontLeft.motorTorque, 3);
		// While the car moves, the same tap brakes with brakeTorque 50 and cuts the motor. Once
		// the car stops again, the tap drives in reverse again.
		car.rigidbody.velocity = new Vector3(0, 0, 5);
		Host.Tap(80, 48);
		Host.Frame();
		Assert.Equal(50, car.backRight.brakeTorque);
		Assert.Equal(0, car.backRight.motorTorque);
		car.rigidbody.velocity = Vector3.zero;
		Host.Tap(80, 48);
		Host.Frame();
		Assert.Equal(-20, car.frontLeft.motorTorque, 3);
	}
}

public class OlderFinishTests
{
	static readonly string[] Corners = { "wheelFL", "wheelFR", "wheelRL", "wheelRR" };

	// The four wheels over a spot tagged Park, put on the screen's fields of that name.
	static void OnSpot(MonoBehaviour screen)
	{
		GameObject spot = new GameObject("Spot");
		spot.tag = "Park";
		spot.AddComponent<Collider>();
		spot.transform.position = new Vector3(0, -0.5f, 0);
		spot.transform.localScale = new Vector3(10, 1, 10);
		for (int i = 0; i < 4; i++)
		{
			GameObject wheel = new GameObject(Corners[i]);
			// Even indices go left, at x -1, and the first two go to the front, at z 1.5. This
			// puts the wheels in the order of Corners. From y 0.3 their 0.6 reach hits the spot's
			// top at y 0.
			wheel.transform.position = new Vector3(i % 2 == 0 ? -1 : 1, 0.3f, i < 2 ? 1.5f : -1.5f);
			// The wheel collider is set on the screen's field named after the corner.
			Play.Set(screen, Corners[i], wheel.AddComponent<WheelCollider>());
		}
	}

	[Fact]
	public void ParkFinishesTwoSecondsAfterTheWheelsRestIfTheyStillDoAndparksonGoesOn()
	{
		Play.Scenes("level1", "final");
		Park park = Play.Add<Park>();
		park.gameObject.AddComponent<AudioSource>();
		OnSpot(park);
		Host.Run(0.5f);
		// Untagging the spot for two seconds must not count as resting. Once the tag is restored,
		// the two-second wait starts over: it has not finished at 1.9 seconds and has finished by
		// 2.1.
		GameObject.Find("Spot").tag = "Untagged";
		Host.Run(2);
		Assert.False(Park.isFinished);
		GameObject.Find("Spot").tag = "Park";
		Host.Run(1.9f);
		Assert.False(Park.isFinished);
		Host.Run(0.2f);
		Assert.True(Park.isFinished);
		// Finishing freezes time and plays the levelup clip. isFinished is static, so it is read
		// from the type.
		Assert.Equal(0, Time.timeScale);
		Assert.Contains(park.levelup, park.audio.played);
		// The Park object is destroyed first, so that parkson runs alone on a fresh set of wheels.
		UnityEngine.Object.Destroy(park.gameObject);
		parkson panel = Play.Add<parkson>();
		OnSpot(panel);
		Host.Frames(2);
		Assert.True(panel.isFinished);
		// Clicking the panel's button loads the final scene and sets the time scale back to 1.
		Host.Click(410, 372);
		Assert.Equal("final", Application.loadedLevelName);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void timertReloadsWhenItsTimeRunsOut()
	{
		Play.Scenes("level1");
		Play.Add<timert>();
		// At 58.9 seconds the timer shows 0:00 but has not reloaded yet. By 59.2 seconds it has
		// reloaded.
		Host.Run(58.9f);
		Assert.Single(Play.Loaded);
		Assert.Contains(GUI.drawn, d => "\n0:00".Equals(d.Value));
		Host.Run(0.3f);
		Assert.Equal(2, Play.Loaded.Count);
	}
}

public class TurretTests
{
	static GameObject ShellPrefab()
	{
		// A prefab stays out of the scene, so only the clones made by Instantiate are named
		// Shell(Clone) and counted.
		GameObject shell = Host.Prefab("Shell");
		shell.AddComponent<Rigidbody>();
		return shell;
	}

	static Rigidbody[] Shells(Vector3 at)
	{
		return Host.Objects.Where(o => o.name == "Shell(Clone)" && o.transform.position == at).Select(o => o.rigidbody).ToArray();
	}

	[Fact]
	public void FireAndTurrentShootOncePerFireRatePushedForward()
	{
		Play.Scenes("level1");
		new GameObject("Car").transform.position = new Vector3(5, 0, 0);
		new GameObject("Spawn").transform.position = new Vector3(0, 2, 0);
		Fire fire = Play.Add<Fire>();
		fire.Bullet = ShellPrefab().transform;
		fire.fireRate = 0.51f;
		Turrent turret = Play.Add<Turrent>();
		turret.Bullet = ShellPrefab().transform;
		turret.fireRate = 0.51f;
		// With fireRate 0.51, a run of 1.2 seconds leaves room for shots at 0, 0.51 and 1.02,
		// three from each gun. Fire spawns at Car with velocity 40 along z, and Turrent spawns at
		// Spawn with velocity 2.
		Host.Run(1.2f);
		Rigidbody[] fired = Shells(new Vector3(5, 0, 0)), spawned = Shells(new Vector3(0, 2, 0));
		Assert.Equal(3, fired.Length);
		Assert.Equal(3, spawned.Length);
		Assert.All(fired, r => Assert.Equal(new Vector3(0, 0, 40), r.velocity));
		Assert.All(spawned, r => Assert.Equal(new Vector3(0, 0, 2), r.velocity));
	}

	[Fact]
	public void aigunTurnsAndFiresFromItsFirePointOnceASecondWithinRange()
	{
		Play.Scenes("level1");
		GameObject car = new GameObject("Car");
		car.tag = "Car";
		car.transform.position = new Vector3(10, 0, 0);
		aigun gun = Play.Add<aigun>();
		gun.bullet = ShellPrefab().transform;
		gun.FirePoint.position = new Vector3(0, 1, 0);
		// The car is 10 away, which is within range. Over 2.5 seconds the gun fires two shells
		// from its fire point and turns toward the car along +x.
		Host.Run(2.5f);
		Assert.Equal(2, Shells(new Vector3(0, 1, 0)).Length);
		Assert.True(gun.transform.forward.x > 0.5f);
		// At 40 away the car is out of range, so no more shells appear.
		car.transform.position = new Vector3(40, 0, 0);
		Host.Run(2);
		Assert.Equal(2, Host.Objects.Count(o => o.name == "Shell(Clone)"));
	}

	[Fact]
	public void AShellIsGoneDieTimeSecondsLater()
	{
		Play.Scenes("level1");
		Shell shell = Play.Add<Shell>();
		shell.DieTime = 2;
		Host.Run(1.9f);
		Assert.False(shell == null);
		Host.Run(0.2f);
		// A destroyed object compares equal to null through Object's == operator, so the shell
		// reads as null once DieTime has passed.
		Assert.True(shell == null);
	}
}

public class WalkAndLookTests
{
	[Fact]
	public void GearToggleLookAtAndWalkerFollowTheirInput()
	{
		Play.Scenes("level");
		vites gear = Play.Add<vites>();
		GameObject eye = new GameObject("Eye");
		eye.AddComponent<Rigidbody>();
		SmoothLookAt look = eye.AddComponent<SmoothLookAt>();
		look.smooth = false;
		look.target = new GameObject("Target").transform;
		look.target.position = new Vector3(10, 0, 0);
		FPSWalker walker = Play.Add<FPSWalker>();
		walker.transform.position = new Vector3(0, 1, 0);
		Host.Run(1);
		// The walker starts at y 1 and ends on the ground, since CharacterController.Move clamps y
		// at 0.
		Assert.Equal(0, walker.transform.position.y);
		Assert.True(eye.rigidbody.freezeRotation);
		// With smoothing off, the eye faces the target at x 10 after one second.
		Assert.Equal(1, eye.transform.forward.x, 3);
		Host.Click(Screen.width / 28 + 10, Screen.height / 3.5f + 10);
		Assert.True(gear.gerivites.active && !gear.ilerivites.active);
		Host.SetAxis("Vertical", 1);
		Host.Run(1);
		// A full second of forward input carries the walker about 6 along z. Space then lifts it
		// off the ground within three frames.
		Assert.Equal(6, walker.transform.position.z, 0);
		Host.PressKey(KeyCode.Space);
		Host.Frames(3);
		Assert.True(walker.transform.position.y > 0);
	}
}
