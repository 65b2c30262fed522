/*
 * Shows a level-select menu in which each of 24 levels has an unlocked picture, a locked picture
 * and a GameObject that are switched together. On Start, Main copies one saved integer per level
 * from PlayerPrefs into the levelReached fields. Every frame, Update first turns those fields into
 * the shown or hidden state of each level's pictures and GameObject. It then checks the frame's
 * touches against the enabled unlocked pictures and loads the scene for the level that was tapped.
 * The fields are read only once, so later changes to the saved values are not seen until Main runs
 * again.
 */
using System;
using UnityEngine;

[Serializable]
public class MenuLevelLock : MonoBehaviour
{
	public GUISkin finalmenu1;

	/// <summary>
	/// Each level has two GUITextures, one unlocked and one locked, and Update always sets them to
	/// opposite enabled states. Only the unlocked one is hit-tested for touches, so its enabled
	/// flag also decides whether a tap can open that level. Every one of these fields must be
	/// assigned, because Update reads all of them without a null check.
	/// </summary>
	public GUITexture level1Unlocked;

	public GUITexture level1Locked;

	public GUITexture level2Unlocked;

	public GUITexture level2Locked;

	public GUITexture level3Unlocked;

	public GUITexture level3Locked;

	public GUITexture level4Unlocked;

	public GUITexture level4Locked;

	public GUITexture level5Unlocked;

	public GUITexture level5Locked;

	public GUITexture level6Unlocked;

	public GUITexture level6Locked;

	public GUITexture level7Unlocked;

	public GUITexture level7Locked;

	public GUITexture level8Unlocked;

	public GUITexture level8Locked;

	public GUITexture level9Unlocked;

	public GUITexture level9Locked;

	public GUITexture level10Unlocked;

	public GUITexture level10Locked;

	public GUITexture level11Unlocked;

	public GUITexture level11Locked;

	public GUITexture level12Unlocked;

	public GUITexture level12Locked;

	public GUITexture level13Unlocked;

	public GUITexture level13Locked;

	public GUITexture level14Unlocked;

	public GUITexture level14Locked;

	public GUITexture level15Unlocked;

	public GUITexture level15Locked;

	public GUITexture level16Unlocked;

	public GUITexture level16Locked;

	public GUITexture level17Unlocked;

	public GUITexture level17Locked;

	public GUITexture level18Unlocked;

	public GUITexture level18Locked;

	public GUITexture level19Unlocked;

	public GUITexture level19Locked;

	public GUITexture level20Unlocked;

	public GUITexture level20Locked;

	public GUITexture level21Unlocked;

	public GUITexture level21Locked;

	public GUITexture level22Unlocked;

	public GUITexture level22Locked;

	public GUITexture level23Unlocked;

	public GUITexture level23Locked;

	public GUITexture level24Unlocked;

	public GUITexture level24Locked;

	/// <summary>
	/// These GameObjects are activated and deactivated in step with their level's unlocked picture.
	/// Like the textures, each one must be assigned in the scene, or SetActive throws.
	/// </summary>
	public GameObject level1Collider;

	public GameObject level2Collider;

	public GameObject level3Collider;

	public GameObject level4Collider;

	public GameObject level5Collider;

	public GameObject level6Collider;

	public GameObject level7Collider;

	public GameObject level8Collider;

	public GameObject level9Collider;

	public GameObject level10Collider;

	public GameObject level11Collider;

	public GameObject level12Collider;

	public GameObject level13Collider;

	public GameObject level14Collider;

	public GameObject level15Collider;

	public GameObject level16Collider;

	public GameObject level17Collider;

	public GameObject level18Collider;

	public GameObject level19Collider;

	public GameObject level20Collider;

	public GameObject level21Collider;

	public GameObject level22Collider;

	public GameObject level23Collider;

	public GameObject level24Collider;

	/// <summary>
	/// levelReachedN holds the value stored under the key "SavedLevelN" and decides the lock state
	/// of level N+1. The value must equal N to unlock that level and must be 0 to lock it. For
	/// example, levelReached7 = 7 unlocks level 8, while levelReached7 = 0 locks it. levelReached1
	/// is the exception: a value of 0 or 1 unlocks both level 1 and level 2.
	/// </summary>
	public int levelReached1;

	public int levelReached2;

	public int levelReached3;

	public int levelReached4;

	public int levelReached5;

	public int levelReached6;

	public int levelReached7;

	public int levelReached8;

	public int levelReached9;

	public int levelReached10;

	public int levelReached11;

	public int levelReached12;

	public int levelReached13;

	public int levelReached14;

	public int levelReached15;

	public int levelReached16;

	public int levelReached17;

	public int levelReached18;

	public int levelReached19;

	public int levelReached20;

	public int levelReached21;

	public int levelReached22;

	public int levelReached23;

	public int levelReached24;

	/// <summary>
	/// Runs in two passes every frame. The first pass sets the lock state of each level from the
	/// fields loaded in Main. The second pass hit-tests this frame's touches against that state.
	/// Because the first pass repeats each frame, any enabled flag changed elsewhere is overwritten
	/// on the next Update whenever the matching field is N or 0.
	/// </summary>
	public virtual void Update()
	{
		// Both branches do the same thing, so levels 1 and 2 are open whenever PlayerPrefs has no
		// "SavedLevel1" key, since GetInt then returns 0. Any other value, such as 5, matches
		// neither branch and leaves both levels in whatever state the scene gave them.
		if (levelReached1 == 1)
		{
			level1Unlocked.enabled = true;
			level1Locked.enabled = false;
            level1Collider.SetActive(true);
			level2Unlocked.enabled = true;
			level2Locked.enabled = false;
            level2Collider.SetActive(true);
		}
		else if (levelReached1 == 0)
		{
			level1Unlocked.enabled = true;
			level1Locked.enabled = false;
            level1Collider.SetActive(true);
			level2Unlocked.enabled = true;
			level2Locked.enabled = false;
            level2Collider.SetActive(true);
		}
		// Each block below follows one rule: levelReachedN == N unlocks level N+1, and
		// levelReachedN == 0 locks it. Any other value leaves that level's pictures and GameObject
		// unchanged. Example: with "SavedLevel2" = 2, level 3 shows its unlocked picture and its
		// GameObject is active. With the key missing, the value is 0, so the locked picture shows
		// instead.
		if (levelReached2 == 2)
		{
			level3Unlocked.enabled = true;
			level3Locked.enabled = false;
            level3Collider.SetActive(true);
		}
		else if (levelReached2 == 0)
		{
			// When locking, all three objects are switched: the locked picture is shown, the
			// unlocked picture is hidden and the GameObject is deactivated. Hiding the unlocked
			// picture is also what stops a touch from reaching the level 3 load further down.
			level3Unlocked.enabled = false;
			level3Locked.enabled = true;
            level3Collider.SetActive(false);
		}
		if (levelReached3 == 3)
		{
			level4Unlocked.enabled = true;
			level4Locked.enabled = false;
            level4Collider.SetActive(true);
		}
		else if (levelReached3 == 0)
		{
			level4Unlocked.enabled = false;
			level4Locked.enabled = true;
            level4Collider.SetActive(false);
		}
		if (levelReached4 == 4)
		{
			level5Unlocked.enabled = true;
			level5Locked.enabled = false;
            level5Collider.SetActive(true);
		}
		else if (levelReached4 == 0)
		{
			level5Unlocked.enabled = false;
			level5Locked.enabled = true;
            level5Collider.SetActive(false);
		}
		// Example: "SavedLevel5" = 3 matches neither branch, so level 6 keeps its scene state
		// instead of being forced locked.
		if (levelReached5 == 5)
		{
			level6Unlocked.enabled = true;
			level6Locked.enabled = false;
            level6Collider.SetActive(true);
		}
		else if (levelReached5 == 0)
		{
			level6Unlocked.enabled = false;
			level6Locked.enabled = true;
            level6Collider.SetActive(false);
		}
		if (levelReached6 == 6)
		{
			level7Unlocked.enabled = true;
			level7Locked.enabled = false;
            level7Collider.SetActive(true);
		}
		else if (levelReached6 == 0)
		{
			level7Unlocked.enabled = false;
			level7Locked.enabled = true;
            level7Collider.SetActive(false);
		}
		if (levelReached7 == 7)
		{
			level8Unlocked.enabled = true;
			level8Locked.enabled = false;
            level8Collider.SetActive(true);
		}
		else if (levelReached7 == 0)
		{
			level8Unlocked.enabled = false;
			level8Locked.enabled = true;
            level8Collider.SetActive(false);
		}
		if (levelReached8 == 8)
		{
			level9Unlocked.enabled = true;
			level9Locked.enabled = false;
            level9Collider.SetActive(true);
		}
		else if (levelReached8 == 0)
		{
			level9Unlocked.enabled = false;
			level9Locked.enabled = true;
            level9Collider.SetActive(false);
		}
		if (levelReached9 == 9)
		{
			level10Unlocked.enabled = true;
			level10Locked.enabled = false;
            level10Collider.SetActive(true);
		}
		else if (levelReached9 == 0)
		{
			level10Unlocked.enabled = false;
			level10Locked.enabled = true;
            level10Collider.SetActive(false);
		}
		if (levelReached10 == 10)
		{
			level11Unlocked.enabled = true;
			level11Locked.enabled = false;
            level11Collider.SetActive(true);
		}
		else if (levelReached10 == 0)
		{
			level11Unlocked.enabled = false;
			level11Locked.enabled = true;
            level11Collider.SetActive(false);
		}
		if (levelReached11 == 11)
		{
			level12Unlocked.enabled = true;
			level12Locked.enabled = false;
            level12Collider.SetActive(true);
		}
		else if (levelReached11 == 0)
		{
			level12Unlocked.enabled = false;
			level12Locked.enabled = true;
            level12Collider.SetActive(false);
		}
		if (levelReached12 == 12)
		{
			level13Unlocked.enabled = true;
			level13Locked.enabled = false;
            level13Collider.SetActive(true);
		}
		else if (levelReached12 == 0)
		{
			level13Unlocked.enabled = false;
			level13Locked.enabled = true;
            level13Collider.SetActive(false);
		}
		if (levelReached13 == 13)
		{
			level14Unlocked.enabled = true;
			level14Locked.enabled = false;
            level14Collider.SetActive(true);
		}
		else if (levelReached13 == 0)
		{
			level14Unlocked.enabled = false;
			level14Locked.enabled = true;
            level14Collider.SetActive(false);
		}
		if (levelReached14 == 14)
		{
			level15Unlocked.enabled = true;
			level15Locked.enabled = false;
            level15Collider.SetActive(true);
		}
		else if (levelReached14 == 0)
		{
			level15Unlocked.enabled = false;
			level15Locked.enabled = true;
            level15Collider.SetActive(false);
		}
		if (levelReached15 == 15)
		{
			level16Unlocked.enabled = true;
			level16Locked.enabled = false;
            level16Collider.SetActive(true);
		}
		else if (levelReached15 == 0)
		{
			level16Unlocked.enabled = false;
			level16Locked.enabled = true;
            level16Collider.SetActive(false);
		}
		if (levelReached16 == 16)
		{
			level17Unlocked.enabled = true;
			level17Locked.enabled = false;
            level17Collider.SetActive(true);
		}
		else if (levelReached16 == 0)
		{
			level17Unlocked.enabled = false;
			level17Locked.enabled = true;
            level17Collider.SetActive(false);
		}
		if (levelReached17 == 17)
		{
			level18Unlocked.enabled = true;
			level18Locked.enabled = false;
            level18Collider.SetActive(true);
		}
		else if (levelReached17 == 0)
		{
			level18Unlocked.enabled = false;
			level18Locked.enabled = true;
            level18Collider.SetActive(false);
		}
		if (levelReached18 == 18)
		{
			level19Unlocked.enabled = true;
			level19Locked.enabled = false;
            level19Collider.SetActive(true);
		}
		else if (levelReached18 == 0)
		{
			level19Unlocked.enabled = false;
			level19Locked.enabled = true;
            level19Collider.SetActive(false);
		}
		if (levelReached19 == 19)
		{
			level20Unlocked.enabled = true;
			level20Locked.enabled = false;
            level20Collider.SetActive(true);
		}
		else if (levelReached19 == 0)
		{
			level20Unlocked.enabled = false;
			level20Locked.enabled = true;
            level20Collider.SetActive(false);
		}
		if (levelReached20 == 20)
		{
			level21Unlocked.enabled = true;
			level21Locked.enabled = false;
            level21Collider.SetActive(true);
		}
		else if (levelReached20 == 0)
		{
			level21Unlocked.enabled = false;
			level21Locked.enabled = true;
            level21Collider.SetActive(false);
		}
		if (levelReached21 == 21)
		{
			level22Unlocked.enabled = true;
			level22Locked.enabled = false;
            level22Collider.SetActive(true);
		}
		else if (levelReached21 == 0)
		{
			level22Unlocked.enabled = false;
			level22Locked.enabled = true;
            level22Collider.SetActive(false);
		}
		if (levelReached22 == 22)
		{
			level23Unlocked.enabled = true;
			level23Locked.enabled = false;
            level23Collider.SetActive(true);
		}
		else if (levelReached22 == 0)
		{
			level23Unlocked.enabled = false;
			level23Locked.enabled = true;
            level23Collider.SetActive(false);
		}
		// This is the last unlock block. It ties levelReached23 to level 24, so levelReached24
		// plays no part in the lock state set here.
		if (levelReached23 == 23)
		{
			level24Unlocked.enabled = true;
			level24Locked.enabled = false;
            level24Collider.SetActive(true);
		}
		else if (levelReached23 == 0)
		{
			level24Unlocked.enabled = false;
			level24Locked.enabled = true;
            level24Collider.SetActive(false);
		}
		// Reads Input.touches, the touches Unity reports for the current frame. Only touches in
		// the Began phase count, so holding a finger down does not repeat a load. A level is
		// tapped only if its unlocked picture is enabled and HitTest finds the touch position
		// inside that picture. Every check runs for every touch, so more than one condition can
		// match within one frame.
		foreach (Touch touch in Input.touches)
		{
			// Each check tests the enabled flag first, so a hidden unlocked picture is never
			// hit-tested. The locked pictures have no touch handling at all.
			if (level1Unlocked.enabled && touch.phase == TouchPhase.Began && level1Unlocked.HitTest(touch.position))
			{
				// Level 1 loads the scene named "level1new". Application.LoadLevel switches to a
				// scene by the name in the build settings, so renaming a scene means changing this
				// string as well.
				Application.LoadLevel("level1new");
			}
			if (level2Unlocked.enabled && touch.phase == TouchPhase.Began && level2Unlocked.HitTest(touch.position))
			{
				// Levels 2 to 20 load scenes whose names begin with "sozlevel" followed by the
				// level number.
				Application.LoadLevel("sozlevel2");
			}
			if (level3Unlocked.enabled && touch.phase == TouchPhase.Began && level3Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel3");
			}
			if (level4Unlocked.enabled && touch.phase == TouchPhase.Began && level4Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel4");
			}
			if (level5Unlocked.enabled && touch.phase == TouchPhase.Began && level5Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel5");
			}
			if (level6Unlocked.enabled && touch.phase == TouchPhase.Began && level6Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel6");
			}
			if (level7Unlocked.enabled && touch.phase == TouchPhase.Began && level7Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel7");
			}
			if (level8Unlocked.enabled && touch.phase == TouchPhase.Began && level8Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel8");
			}
			if (level9Unlocked.enabled && touch.phase == TouchPhase.Began && level9Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel9");
			}
			if (level10Unlocked.enabled && touch.phase == TouchPhase.Began && level10Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel10");
			}
			if (level11Unlocked.enabled && touch.phase == TouchPhase.Began && level11Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel11");
			}
			if (level12Unlocked.enabled && touch.phase == TouchPhase.Began && level12Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel12");
			}
			if (level13Unlocked.enabled && touch.phase == TouchPhase.Began && level13Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel13");
			}
			if (level14Unlocked.enabled && touch.phase == TouchPhase.Began && level14Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel14");
			}
			if (level15Unlocked.enabled && touch.phase == TouchPhase.Began && level15Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel15");
			}
			if (level16Unlocked.enabled && touch.phase == TouchPhase.Began && level16Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel16");
			}
			if (level17Unlocked.enabled && touch.phase == TouchPhase.Began && level17Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel17");
			}
			if (level18Unlocked.enabled && touch.phase == TouchPhase.Began && level18Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel18");
			}
			if (level19Unlocked.enabled && touch.phase == TouchPhase.Began && level19Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel19");
			}
			if (level20Unlocked.enabled && touch.phase == TouchPhase.Began && level20Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("sozlevel20");
			}
			if (level21Unlocked.enabled && touch.phase == TouchPhase.Began && level21Unlocked.HitTest(touch.position))
			{
				// Levels 21 to 24 use the "levelNnew" naming form instead of the "sozlevel" form
				// used by levels 2 to 20.
				Application.LoadLevel("level21new");
			}
			if (level22Unlocked.enabled && touch.phase == TouchPhase.Began && level22Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("level22new");
			}
			if (level23Unlocked.enabled && touch.phase == TouchPhase.Began && level23Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("level23new");
			}
			if (level24Unlocked.enabled && touch.phase == TouchPhase.Began && level24Unlocked.HitTest(touch.position))
			{
				Application.LoadLevel("level24new");
			}
		}
	}

	/// <summary>
	/// Unity calls Start once, before this component's first Update. That order means the unlock
	/// pass always sees values loaded from PlayerPrefs rather than the serialized field values.
	/// </summary>
	public virtual void Start()
	{
		this.Main();
	}

	/// <summary>
	/// Overwrites all 24 levelReached fields with the stored values, so values set on these fields
	/// in the Inspector have no effect once Start has run. Each key "SavedLevelN" feeds the field
	/// of the same number. The code that writes these keys must store N under "SavedLevelN" for
	/// level N+1 to unlock.
	/// </summary>
	public virtual void Main()
	{
		// PlayerPrefs.GetInt returns 0 when the key does not exist. On a first run this gives 0
		// for every field, which opens levels 1 and 2 and locks levels 3 to 24.
		levelReached1 = PlayerPrefs.GetInt("SavedLevel1");
		levelReached2 = PlayerPrefs.GetInt("SavedLevel2");
		levelReached3 = PlayerPrefs.GetInt("SavedLevel3");
		levelReached4 = PlayerPrefs.GetInt("SavedLevel4");
		levelReached5 = PlayerPrefs.GetInt("SavedLevel5");
		levelReached6 = PlayerPrefs.GetInt("SavedLevel6");
		levelReached7 = PlayerPrefs.GetInt("SavedLevel7");
		levelReached8 = PlayerPrefs.GetInt("SavedLevel8");
		levelReached9 = PlayerPrefs.GetInt("SavedLevel9");
		levelReached10 = PlayerPrefs.GetInt("SavedLevel10");
		levelReached11 = PlayerPrefs.GetInt("SavedLevel11");
		levelReached12 = PlayerPrefs.GetInt("SavedLevel12");
		levelReached13 = PlayerPrefs.GetInt("SavedLevel13");
		levelReached14 = PlayerPrefs.GetInt("SavedLevel14");
		levelReached15 = PlayerPrefs.GetInt("SavedLevel15");
		levelReached16 = PlayerPrefs.GetInt("SavedLevel16");
		levelReached17 = PlayerPrefs.GetInt("SavedLevel17");
		levelReached18 = PlayerPrefs.GetInt("SavedLevel18");
		levelReached19 = PlayerPrefs.GetInt("SavedLevel19");
		levelReached20 = PlayerPrefs.GetInt("SavedLevel20");
		levelReached21 = PlayerPrefs.GetInt("SavedLevel21");
		levelReached22 = PlayerPrefs.GetInt("SavedLevel22");
		levelReached23 = PlayerPrefs.GetInt("SavedLevel23");
		// levelReached24 is loaded along with the others, but Update does not read it when setting
		// lock states.
		levelReached24 = PlayerPrefs.GetInt("SavedLevel24");
	}
}
