/*
 * Runs a level-select menu whose progress is saved in PlayerPrefs. Start can first wipe every
 * saved key, then Main copies 20 progress values and 60 star values from PlayerPrefs into public
 * fields. Each frame, Update reads those fields to switch every level between its locked and
 * unlocked texture and collider, loads the matching scene when an unlocked button is first
 * touched, and shows one star texture per level. Main writes the fields and Update only reads
 * them, so what the menu shows always comes from the most recent load.
 */
using System;
[System.Serializable]
public class MenuLevelLock1 : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Static, so one value is shared by every instance and survives scene loads within the running
    /// process. When it is true, Start deletes all PlayerPrefs once and then clears it. Unity does
    /// not serialize static fields anyway, so the attribute does not change that.
    /// </summary>
    [System.NonSerialized]
    public static bool DeleteGame;
    public UnityEngine.GUISkin finalmenu1;
    /// <summary>
    /// Each level has an unlocked and a locked texture. SetLevelOpen enables exactly one of the
    /// pair, and TryOpenLevel responds only to the unlocked one, so its enabled flag decides
    /// whether a touch can load the level. Every one of these must be assigned in the Inspector,
    /// because Update dereferences all of them each frame.
    /// </summary>
    public UnityEngine.GUITexture level1Unlocked;
    public UnityEngine.GUITexture level1Locked;
    public UnityEngine.GUITexture level2Unlocked;
    public UnityEngine.GUITexture level2Locked;
    public UnityEngine.GUITexture level3Unlocked;
    public UnityEngine.GUITexture level3Locked;
    public UnityEngine.GUITexture level4Unlocked;
    public UnityEngine.GUITexture level4Locked;
    public UnityEngine.GUITexture level5Unlocked;
    public UnityEngine.GUITexture level5Locked;
    public UnityEngine.GUITexture level6Unlocked;
    public UnityEngine.GUITexture level6Locked;
    public UnityEngine.GUITexture level7Unlocked;
    public UnityEngine.GUITexture level7Locked;
    public UnityEngine.GUITexture level8Unlocked;
    public UnityEngine.GUITexture level8Locked;
    public UnityEngine.GUITexture level9Unlocked;
    public UnityEngine.GUITexture level9Locked;
    public UnityEngine.GUITexture level10Unlocked;
    public UnityEngine.GUITexture level10Locked;
    public UnityEngine.GUITexture level11Unlocked;
    public UnityEngine.GUITexture level11Locked;
    public UnityEngine.GUITexture level12Unlocked;
    public UnityEngine.GUITexture level12Locked;
    public UnityEngine.GUITexture level13Unlocked;
    public UnityEngine.GUITexture level13Locked;
    public UnityEngine.GUITexture level14Unlocked;
    public UnityEngine.GUITexture level14Locked;
    public UnityEngine.GUITexture level15Unlocked;
    public UnityEngine.GUITexture level15Locked;
    public UnityEngine.GUITexture level16Unlocked;
    public UnityEngine.GUITexture level16Locked;
    public UnityEngine.GUITexture level17Unlocked;
    public UnityEngine.GUITexture level17Locked;
    public UnityEngine.GUITexture level18Unlocked;
    public UnityEngine.GUITexture level18Locked;
    public UnityEngine.GUITexture level19Unlocked;
    public UnityEngine.GUITexture level19Locked;
    public UnityEngine.GUITexture level20Unlocked;
    public UnityEngine.GUITexture level20Locked;
    /// <summary>
    /// Three star textures per level, for one, two and three stars. ShowStars toggles all three
    /// together, so after any matching UpdateStars call only one of them is active.
    /// </summary>
    public UnityEngine.GUITexture lvl1_1yildiz;
    public UnityEngine.GUITexture lvl1_2yildiz;
    public UnityEngine.GUITexture lvl1_3yildiz;
    public UnityEngine.GUITexture lvl2_1yildiz;
    public UnityEngine.GUITexture lvl2_2yildiz;
    public UnityEngine.GUITexture lvl2_3yildiz;
    public UnityEngine.GUITexture lvl3_1yildiz;
    public UnityEngine.GUITexture lvl3_2yildiz;
    public UnityEngine.GUITexture lvl3_3yildiz;
    public UnityEngine.GUITexture lvl4_1yildiz;
    public UnityEngine.GUITexture lvl4_2yildiz;
    public UnityEngine.GUITexture lvl4_3yildiz;
    public UnityEngine.GUITexture lvl5_1yildiz;
    public UnityEngine.GUITexture lvl5_2yildiz;
    public UnityEngine.GUITexture lvl5_3yildiz;
    public UnityEngine.GUITexture lvl6_1yildiz;
    public UnityEngine.GUITexture lvl6_2yildiz;
    public UnityEngine.GUITexture lvl6_3yildiz;
    public UnityEngine.GUITexture lvl7_1yildiz;
    public UnityEngine.GUITexture lvl7_2yildiz;
    public UnityEngine.GUITexture lvl7_3yildiz;
    public UnityEngine.GUITexture lvl8_1yildiz;
    public UnityEngine.GUITexture lvl8_2yildiz;
    public UnityEngine.GUITexture lvl8_3yildiz;
    public UnityEngine.GUITexture lvl9_1yildiz;
    public UnityEngine.GUITexture lvl9_2yildiz;
    public UnityEngine.GUITexture lvl9_3yildiz;
    public UnityEngine.GUITexture lvl10_1yildiz;
    public UnityEngine.GUITexture lvl10_2yildiz;
    public UnityEngine.GUITexture lvl10_3yildiz;
    public UnityEngine.GUITexture lvl11_1yildiz;
    public UnityEngine.GUITexture lvl11_2yildiz;
    public UnityEngine.GUITexture lvl11_3yildiz;
    public UnityEngine.GUITexture lvl12_1yildiz;
    public UnityEngine.GUITexture lvl12_2yildiz;
    public UnityEngine.GUITexture lvl12_3yildiz;
    public UnityEngine.GUITexture lvl13_1yildiz;
    public UnityEngine.GUITexture lvl13_2yildiz;
    public UnityEngine.GUITexture lvl13_3yildiz;
    public UnityEngine.GUITexture lvl14_1yildiz;
    public UnityEngine.GUITexture lvl14_2yildiz;
    public UnityEngine.GUITexture lvl14_3yildiz;
    public UnityEngine.GUITexture lvl15_1yildiz;
    public UnityEngine.GUITexture lvl15_2yildiz;
    public UnityEngine.GUITexture lvl15_3yildiz;
    public UnityEngine.GUITexture lvl16_1yildiz;
    public UnityEngine.GUITexture lvl16_2yildiz;
    public UnityEngine.GUITexture lvl16_3yildiz;
    public UnityEngine.GUITexture lvl17_1yildiz;
    public UnityEngine.GUITexture lvl17_2yildiz;
    public UnityEngine.GUITexture lvl17_3yildiz;
    public UnityEngine.GUITexture lvl18_1yildiz;
    public UnityEngine.GUITexture lvl18_2yildiz;
    public UnityEngine.GUITexture lvl18_3yildiz;
    public UnityEngine.GUITexture lvl19_1yildiz;
    public UnityEngine.GUITexture lvl19_2yildiz;
    public UnityEngine.GUITexture lvl19_3yildiz;
    public UnityEngine.GUITexture lvl20_1yildiz;
    public UnityEngine.GUITexture lvl20_2yildiz;
    public UnityEngine.GUITexture lvl20_3yildiz;
    /// <summary>
    /// One GameObject per level that SetLevelOpen activates whenever the level's unlocked texture
    /// is enabled and deactivates when it is locked.
    /// </summary>
    public UnityEngine.GameObject level1Collider;
    public UnityEngine.GameObject level2Collider;
    public UnityEngine.GameObject level3Collider;
    public UnityEngine.GameObject level4Collider;
    public UnityEngine.GameObject level5Collider;
    public UnityEngine.GameObject level6Collider;
    public UnityEngine.GameObject level7Collider;
    public UnityEngine.GameObject level8Collider;
    public UnityEngine.GameObject level9Collider;
    public UnityEngine.GameObject level10Collider;
    public UnityEngine.GameObject level11Collider;
    public UnityEngine.GameObject level12Collider;
    public UnityEngine.GameObject level13Collider;
    public UnityEngine.GameObject level14Collider;
    public UnityEngine.GameObject level15Collider;
    public UnityEngine.GameObject level16Collider;
    public UnityEngine.GameObject level17Collider;
    public UnityEngine.GameObject level18Collider;
    public UnityEngine.GameObject level19Collider;
    public UnityEngine.GameObject level20Collider;
    /// <summary>
    /// Loaded in Main from the keys "SavedLevel1" to "SavedLevel20". levelReachedN controls whether
    /// level N+1 is open: for example, levelReached4 == 4 opens level 5, and 0 locks it.
    /// levelReached1 has a special range, so 0 or 1 opens both level 1 and level 2. levelReached20
    /// is loaded but not read by Update.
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
    /// <summary>
    /// Loaded in Main from keys with exactly the same names. UpdateStars compares each level's
    /// three values with 1, 2 and 3 in turn, so a flag counts only when it holds its own position
    /// number.
    /// </summary>
    public int lvl1_bir;
    public int lvl1_iki;
    public int lvl1_uc;
    public int lvl2_bir;
    public int lvl2_iki;
    public int lvl2_uc;
    public int lvl3_bir;
    public int lvl3_iki;
    public int lvl3_uc;
    public int lvl4_bir;
    public int lvl4_iki;
    public int lvl4_uc;
    public int lvl5_bir;
    public int lvl5_iki;
    public int lvl5_uc;
    public int lvl6_bir;
    public int lvl6_iki;
    public int lvl6_uc;
    public int lvl7_bir;
    public int lvl7_iki;
    public int lvl7_uc;
    public int lvl8_bir;
    public int lvl8_iki;
    public int lvl8_uc;
    public int lvl9_bir;
    public int lvl9_iki;
    public int lvl9_uc;
    public int lvl10_bir;
    public int lvl10_iki;
    public int lvl10_uc;
    public int lvl11_bir;
    public int lvl11_iki;
    public int lvl11_uc;
    public int lvl12_bir;
    public int lvl12_iki;
    public int lvl12_uc;
    public int lvl13_bir;
    public int lvl13_iki;
    public int lvl13_uc;
    public int lvl14_bir;
    public int lvl14_iki;
    public int lvl14_uc;
    public int lvl15_bir;
    public int lvl15_iki;
    public int lvl15_uc;
    public int lvl16_bir;
    public int lvl16_iki;
    public int lvl16_uc;
    public int lvl17_bir;
    public int lvl17_iki;
    public int lvl17_uc;
    public int lvl18_bir;
    public int lvl18_iki;
    public int lvl18_uc;
    public int lvl19_bir;
    public int lvl19_iki;
    public int lvl19_uc;
    public int lvl20_bir;
    public int lvl20_iki;
    public int lvl20_uc;

    /// <summary>
    /// Runs once, before the first Update. The optional wipe must come before Main so that Main
    /// reads the emptied store rather than the old progress.
    /// </summary>
    public virtual void Start()
    {
        if (DeleteGame)
        {
            // Removes every PlayerPrefs key, not only the ones this menu uses. Main then gets 0
            // for all 80 values, which leaves levels 1 and 2 open and levels 3 to 20 locked.
            UnityEngine.PlayerPrefs.DeleteAll();
            // Clears the flag so that later loads of this menu keep new progress instead of wiping
            // it again.
            DeleteGame = false;
        }
        // Main overwrites any values set in the Inspector with the saved ones. Keys that are
        // missing read as 0.
        this.Main();
    }

    /// <summary>
    /// Runs in three passes every frame: lock states first, then touches, then stars. Lock states
    /// come before touches because TryOpenLevel checks the button's enabled flag set in this same
    /// frame.
    /// </summary>
    public virtual void Update()
    {
        // A fresh or wiped save gives 0, so both of the first two levels start open. Any other
        // value, such as 2, leaves their textures and colliders as the scene or an earlier frame
        // set them.
        if (levelReached1 == 1 || levelReached1 == 0)
        {
            SetLevelOpen(level1Unlocked, level1Locked, level1Collider, true);
            SetLevelOpen(level2Unlocked, level2Locked, level2Collider, true);
        }
        // Level N+1 is controlled by levelReachedN compared with N. For example, levelReached2 ==
        // 2 opens level 3 and levelReached2 == 0 locks it, while a value like 7 changes nothing
        // and keeps the current state.
        UpdateLock(levelReached2, 2, level3Unlocked, level3Locked, level3Collider);
        UpdateLock(levelReached3, 3, level4Unlocked, level4Locked, level4Collider);
        UpdateLock(levelReached4, 4, level5Unlocked, level5Locked, level5Collider);
        UpdateLock(levelReached5, 5, level6Unlocked, level6Locked, level6Collider);
        UpdateLock(levelReached6, 6, level7Unlocked, level7Locked, level7Collider);
        UpdateLock(levelReached7, 7, level8Unlocked, level8Locked, level8Collider);
        UpdateLock(levelReached8, 8, level9Unlocked, level9Locked, level9Collider);
        UpdateLock(levelReached9, 9, level10Unlocked, level10Locked, level10Collider);
        UpdateLock(levelReached10, 10, level11Unlocked, level11Locked, level11Collider);
        UpdateLock(levelReached11, 11, level12Unlocked, level12Locked, level12Collider);
        UpdateLock(levelReached12, 12, level13Unlocked, level13Locked, level13Collider);
        UpdateLock(levelReached13, 13, level14Unlocked, level14Locked, level14Collider);
        UpdateLock(levelReached14, 14, level15Unlocked, level15Locked, level15Collider);
        UpdateLock(levelReached15, 15, level16Unlocked, level16Locked, level16Collider);
        UpdateLock(levelReached16, 16, level17Unlocked, level17Locked, level17Collider);
        UpdateLock(levelReached17, 17, level18Unlocked, level18Locked, level18Collider);
        UpdateLock(levelReached18, 18, level19Unlocked, level19Locked, level19Collider);
        UpdateLock(levelReached19, 19, level20Unlocked, level20Locked, level20Collider);

        // Every touch in this frame is tested against all 20 buttons. Locked levels are skipped
        // inside TryOpenLevel, not here.
        foreach (UnityEngine.Touch touch in UnityEngine.Input.touches)
        {
            // Scene names follow the pattern "levelNnew", and each scene must be included in the
            // build for LoadLevel to find it.
            TryOpenLevel(touch, level1Unlocked, "level1new");
            TryOpenLevel(touch, level2Unlocked, "level2new");
            TryOpenLevel(touch, level3Unlocked, "level3new");
            TryOpenLevel(touch, level4Unlocked, "level4new");
            TryOpenLevel(touch, level5Unlocked, "level5new");
            TryOpenLevel(touch, level6Unlocked, "level6new");
            TryOpenLevel(touch, level7Unlocked, "level7new");
            TryOpenLevel(touch, level8Unlocked, "level8new");
            TryOpenLevel(touch, level9Unlocked, "level9new");
            TryOpenLevel(touch, level10Unlocked, "level10new");
            TryOpenLevel(touch, level11Unlocked, "level11new");
            TryOpenLevel(touch, level12Unlocked, "level12new");
            TryOpenLevel(touch, level13Unlocked, "level13new");
            TryOpenLevel(touch, level14Unlocked, "level14new");
            TryOpenLevel(touch, level15Unlocked, "level15new");
            TryOpenLevel(touch, level16Unlocked, "level16new");
            TryOpenLevel(touch, level17Unlocked, "level17new");
            TryOpenLevel(touch, level18Unlocked, "level18new");
            TryOpenLevel(touch, level19Unlocked, "level19new");
            TryOpenLevel(touch, level20Unlocked, "level20new");
        }

        // Star display runs after the touch handling, so it still runs in a frame where a load was
        // requested. The scene change itself takes effect after this frame.
        UpdateStars(lvl1_bir, lvl1_iki, lvl1_uc, lvl1_1yildiz, lvl1_2yildiz, lvl1_3yildiz);
        UpdateStars(lvl2_bir, lvl2_iki, lvl2_uc, lvl2_1yildiz, lvl2_2yildiz, lvl2_3yildiz);
        UpdateStars(lvl3_bir, lvl3_iki, lvl3_uc, lvl3_1yildiz, lvl3_2yildiz, lvl3_3yildiz);
        UpdateStars(lvl4_bir, lvl4_iki, lvl4_uc, lvl4_1yildiz, lvl4_2yildiz, lvl4_3yildiz);
        UpdateStars(lvl5_bir, lvl5_iki, lvl5_uc, lvl5_1yildiz, lvl5_2yildiz, lvl5_3yildiz);
        UpdateStars(lvl6_bir, lvl6_iki, lvl6_uc, lvl6_1yildiz, lvl6_2yildiz, lvl6_3yildiz);
        UpdateStars(lvl7_bir, lvl7_iki, lvl7_uc, lvl7_1yildiz, lvl7_2yildiz, lvl7_3yildiz);
        UpdateStars(lvl8_bir, lvl8_iki, lvl8_uc, lvl8_1yildiz, lvl8_2yildiz, lvl8_3yildiz);
        UpdateStars(lvl9_bir, lvl9_iki, lvl9_uc, lvl9_1yildiz, lvl9_2yildiz, lvl9_3yildiz);
        UpdateStars(lvl10_bir, lvl10_iki, lvl10_uc, lvl10_1yildiz, lvl10_2yildiz, lvl10_3yildiz);
        UpdateStars(lvl11_bir, lvl11_iki, lvl11_uc, lvl11_1yildiz, lvl11_2yildiz, lvl11_3yildiz);
        UpdateStars(lvl12_bir, lvl12_iki, lvl12_uc, lvl12_1yildiz, lvl12_2yildiz, lvl12_3yildiz);
        UpdateStars(lvl13_bir, lvl13_iki, lvl13_uc, lvl13_1yildiz, lvl13_2yildiz, lvl13_3yildiz);
        UpdateStars(lvl14_bir, lvl14_iki, lvl14_uc, lvl14_1yildiz, lvl14_2yildiz, lvl14_3yildiz);
        UpdateStars(lvl15_bir, lvl15_iki, lvl15_uc, lvl15_1yildiz, lvl15_2yildiz, lvl15_3yildiz);
        UpdateStars(lvl16_bir, lvl16_iki, lvl16_uc, lvl16_1yildiz, lvl16_2yildiz, lvl16_3yildiz);
        UpdateStars(lvl17_bir, lvl17_iki, lvl17_uc, lvl17_1yildiz, lvl17_2yildiz, lvl17_3yildiz);
        UpdateStars(lvl18_bir, lvl18_iki, lvl18_uc, lvl18_1yildiz, lvl18_2yildiz, lvl18_3yildiz);
        UpdateStars(lvl19_bir, lvl19_iki, lvl19_uc, lvl19_1yildiz, lvl19_2yildiz, lvl19_3yildiz);
        UpdateStars(lvl20_bir, lvl20_iki, lvl20_uc, lvl20_1yildiz, lvl20_2yildiz, lvl20_3yildiz);
    }

    /// <summary>
    /// Has three outcomes. A match opens the level, 0 locks it, and any other value leaves the
    /// textures and collider exactly as they are. Values that are neither 0 nor required therefore
    /// depend on the scene's starting state.
    /// </summary>
    private void UpdateLock(int reached, int required, UnityEngine.GUITexture unlocked, UnityEngine.GUITexture locked, UnityEngine.GameObject levelCollider)
    {
        if (reached == required)
        {
            SetLevelOpen(unlocked, locked, levelCollider, true);
        }
        else if (reached == 0)
        {
            SetLevelOpen(unlocked, locked, levelCollider, false);
        }
    }

    /// <summary>
    /// Keeps the two textures mutually exclusive and ties the collider to the unlocked texture.
    /// Passing open = true enables the unlocked texture, disables the locked one and activates the
    /// collider; false does the reverse.
    /// </summary>
    private void SetLevelOpen(UnityEngine.GUITexture unlocked, UnityEngine.GUITexture locked, UnityEngine.GameObject levelCollider, bool open)
    {
        unlocked.enabled = open;
        locked.enabled = !open;
        // The legacy active property switches the whole GameObject on or off, including the
        // collider it holds.
        levelCollider.active = open;
    }

    /// <summary>
    /// All three conditions are needed. The enabled check stops locked levels from loading, and
    /// TouchPhase.Began fires once per touch instead of on every frame a finger is held down.
    /// HitTest compares the touch's screen position with the texture's on-screen area.
    /// </summary>
    private void TryOpenLevel(UnityEngine.Touch touch, UnityEngine.GUITexture button, string sceneName)
    {
        if (button.enabled && touch.phase == UnityEngine.TouchPhase.Began && button.HitTest(touch.position))
        {
            // Loads by name with the legacy API, which replaces the current scene, so this menu
            // object is destroyed.
            UnityEngine.Application.LoadLevel(sceneName);
        }
    }

    /// <summary>
    /// The checks run in order one, two, three, and each match resets all three textures. The last
    /// match wins: for example, one = 1 and three = 3 leaves only the three-star texture active,
    /// while one = 1 and two = 2 shows two stars. If nothing matches, such as all zeros, the
    /// textures keep their previous state.
    /// </summary>
    private void UpdateStars(int one, int two, int three, UnityEngine.GUITexture oneStar, UnityEngine.GUITexture twoStars, UnityEngine.GUITexture threeStars)
    {
        if (one == 1)
        {
            ShowStars(oneStar, twoStars, threeStars, true, false, false);
        }
        if (two == 2)
        {
            ShowStars(oneStar, twoStars, threeStars, false, true, false);
        }
        if (three == 3)
        {
            ShowStars(oneStar, twoStars, threeStars, false, false, true);
        }
    }

    /// <summary>
    /// Sets all three textures together so that no star texture from an earlier call stays visible.
    /// The legacy active property toggles each texture's GameObject rather than just the component.
    /// </summary>
    private void ShowStars(UnityEngine.GUITexture oneStar, UnityEngine.GUITexture twoStars, UnityEngine.GUITexture threeStars, bool showOne, bool showTwo, bool showThree)
    {
        oneStar.active = showOne;
        twoStars.active = showTwo;
        threeStars.active = showThree;
    }

    /// <summary>
    /// Public and virtual, so it can be called again to reload saved values. It only assigns
    /// fields, and the next Update applies them. Reads 80 keys in total: 20 progress keys and 60
    /// star keys.
    /// </summary>
    public virtual void Main()
    {
        // The "SavedLevelN" key fills levelReachedN. A missing key reads as 0, which UpdateLock
        // treats as locked.
        levelReached1 = UnityEngine.PlayerPrefs.GetInt("SavedLevel1");
        levelReached2 = UnityEngine.PlayerPrefs.GetInt("SavedLevel2");
        levelReached3 = UnityEngine.PlayerPrefs.GetInt("SavedLevel3");
        levelReached4 = UnityEngine.PlayerPrefs.GetInt("SavedLevel4");
        levelReached5 = UnityEngine.PlayerPrefs.GetInt("SavedLevel5");
        levelReached6 = UnityEngine.PlayerPrefs.GetInt("SavedLevel6");
        levelReached7 = UnityEngine.PlayerPrefs.GetInt("SavedLevel7");
        levelReached8 = UnityEngine.PlayerPrefs.GetInt("SavedLevel8");
        levelReached9 = UnityEngine.PlayerPrefs.GetInt("SavedLevel9");
        levelReached10 = UnityEngine.PlayerPrefs.GetInt("SavedLevel10");
        levelReached11 = UnityEngine.PlayerPrefs.GetInt("SavedLevel11");
        levelReached12 = UnityEngine.PlayerPrefs.GetInt("SavedLevel12");
        levelReached13 = UnityEngine.PlayerPrefs.GetInt("SavedLevel13");
        levelReached14 = UnityEngine.PlayerPrefs.GetInt("SavedLevel14");
        levelReached15 = UnityEngine.PlayerPrefs.GetInt("SavedLevel15");
        levelReached16 = UnityEngine.PlayerPrefs.GetInt("SavedLevel16");
        levelReached17 = UnityEngine.PlayerPrefs.GetInt("SavedLevel17");
        levelReached18 = UnityEngine.PlayerPrefs.GetInt("SavedLevel18");
        levelReached19 = UnityEngine.PlayerPrefs.GetInt("SavedLevel19");
        levelReached20 = UnityEngine.PlayerPrefs.GetInt("SavedLevel20");
        // Star keys share the field names, so writers elsewhere must store exactly 1, 2 or 3 under
        // the matching "bir", "iki" or "uc" key for a star texture to appear.
        lvl1_bir = UnityEngine.PlayerPrefs.GetInt("lvl1_bir");
        lvl1_iki = UnityEngine.PlayerPrefs.GetInt("lvl1_iki");
        lvl1_uc = UnityEngine.PlayerPrefs.GetInt("lvl1_uc");
        lvl2_bir = UnityEngine.PlayerPrefs.GetInt("lvl2_bir");
        lvl2_iki = UnityEngine.PlayerPrefs.GetInt("lvl2_iki");
        lvl2_uc = UnityEngine.PlayerPrefs.GetInt("lvl2_uc");
        lvl3_bir = UnityEngine.PlayerPrefs.GetInt("lvl3_bir");
        lvl3_iki = UnityEngine.PlayerPrefs.GetInt("lvl3_iki");
        lvl3_uc = UnityEngine.PlayerPrefs.GetInt("lvl3_uc");
        lvl4_bir = UnityEngine.PlayerPrefs.GetInt("lvl4_bir");
        lvl4_iki = UnityEngine.PlayerPrefs.GetInt("lvl4_iki");
        lvl4_uc = UnityEngine.PlayerPrefs.GetInt("lvl4_uc");
        lvl5_bir = UnityEngine.PlayerPrefs.GetInt("lvl5_bir");
        lvl5_iki = UnityEngine.PlayerPrefs.GetInt("lvl5_iki");
        lvl5_uc = UnityEngine.PlayerPrefs.GetInt("lvl5_uc");
        lvl6_bir = UnityEngine.PlayerPrefs.GetInt("lvl6_bir");
        lvl6_iki = UnityEngine.PlayerPrefs.GetInt("lvl6_iki");
        lvl6_uc = UnityEngine.PlayerPrefs.GetInt("lvl6_uc");
        lvl7_bir = UnityEngine.PlayerPrefs.GetInt("lvl7_bir");
        lvl7_iki = UnityEngine.PlayerPrefs.GetInt("lvl7_iki");
        lvl7_uc = UnityEngine.PlayerPrefs.GetInt("lvl7_uc");
        lvl8_bir = UnityEngine.PlayerPrefs.GetInt("lvl8_bir");
        lvl8_iki = UnityEngine.PlayerPrefs.GetInt("lvl8_iki");
        lvl8_uc = UnityEngine.PlayerPrefs.GetInt("lvl8_uc");
        lvl9_bir = UnityEngine.PlayerPrefs.GetInt("lvl9_bir");
        lvl9_iki = UnityEngine.PlayerPrefs.GetInt("lvl9_iki");
        lvl9_uc = UnityEngine.PlayerPrefs.GetInt("lvl9_uc");
        lvl10_bir = UnityEngine.PlayerPrefs.GetInt("lvl10_bir");
        lvl10_iki = UnityEngine.PlayerPrefs.GetInt("lvl10_iki");
        lvl10_uc = UnityEngine.PlayerPrefs.GetInt("lvl10_uc");
        lvl11_bir = UnityEngine.PlayerPrefs.GetInt("lvl11_bir");
        lvl11_iki = UnityEngine.PlayerPrefs.GetInt("lvl11_iki");
        lvl11_uc = UnityEngine.PlayerPrefs.GetInt("lvl11_uc");
        lvl12_bir = UnityEngine.PlayerPrefs.GetInt("lvl12_bir");
        lvl12_iki = UnityEngine.PlayerPrefs.GetInt("lvl12_iki");
        lvl12_uc = UnityEngine.PlayerPrefs.GetInt("lvl12_uc");
        lvl13_bir = UnityEngine.PlayerPrefs.GetInt("lvl13_bir");
        lvl13_iki = UnityEngine.PlayerPrefs.GetInt("lvl13_iki");
        lvl13_uc = UnityEngine.PlayerPrefs.GetInt("lvl13_uc");
        lvl14_bir = UnityEngine.PlayerPrefs.GetInt("lvl14_bir");
        lvl14_iki = UnityEngine.PlayerPrefs.GetInt("lvl14_iki");
        lvl14_uc = UnityEngine.PlayerPrefs.GetInt("lvl14_uc");
        lvl15_bir = UnityEngine.PlayerPrefs.GetInt("lvl15_bir");
        lvl15_iki = UnityEngine.PlayerPrefs.GetInt("lvl15_iki");
        lvl15_uc = UnityEngine.PlayerPrefs.GetInt("lvl15_uc");
        lvl16_bir = UnityEngine.PlayerPrefs.GetInt("lvl16_bir");
        lvl16_iki = UnityEngine.PlayerPrefs.GetInt("lvl16_iki");
        lvl16_uc = UnityEngine.PlayerPrefs.GetInt("lvl16_uc");
        lvl17_bir = UnityEngine.PlayerPrefs.GetInt("lvl17_bir");
        lvl17_iki = UnityEngine.PlayerPrefs.GetInt("lvl17_iki");
        lvl17_uc = UnityEngine.PlayerPrefs.GetInt("lvl17_uc");
        lvl18_bir = UnityEngine.PlayerPrefs.GetInt("lvl18_bir");
        lvl18_iki = UnityEngine.PlayerPrefs.GetInt("lvl18_iki");
        lvl18_uc = UnityEngine.PlayerPrefs.GetInt("lvl18_uc");
        lvl19_bir = UnityEngine.PlayerPrefs.GetInt("lvl19_bir");
        lvl19_iki = UnityEngine.PlayerPrefs.GetInt("lvl19_iki");
        lvl19_uc = UnityEngine.PlayerPrefs.GetInt("lvl19_uc");
        lvl20_bir = UnityEngine.PlayerPrefs.GetInt("lvl20_bir");
        lvl20_iki = UnityEngine.PlayerPrefs.GetInt("lvl20_iki");
        lvl20_uc = UnityEngine.PlayerPrefs.GetInt("lvl20_uc");
    }
}
