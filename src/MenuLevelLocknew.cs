/*
 * Shows a level-select menu that reads saved progress and scores from PlayerPrefs, then keeps the
 * menu in step with them every frame. Start calls Main once, and Main copies each SavedLevelN and
 * lvlNscore key into the matching public field. Update then uses those fields to pick the locked
 * or unlocked texture for each level and to turn that level's collider GameObject on or off. On a
 * left click it raycasts from the mouse and loads the scene matching the clicked collider's name.
 * Last, it writes each level's score and their total into the GUI texts.
 */
using System;
using UnityEngine;

[Serializable]
public class MenuLevelLocknew : MonoBehaviour
{
    public GUISkin finalmenu1;
    /// <summary>
    /// Each level has one Unlocked and one Locked texture; Update enables one of the pair and
    /// disables the other. Values that match neither branch leave the pair as set in the scene.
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
    /// Each text shows the matching lvlNscore as a plain integer and is rewritten every frame.
    /// </summary>
    public GUIText level1Score;
    public GUIText level2Score;
    public GUIText level3Score;
    public GUIText level4Score;
    public GUIText level5Score;
    public GUIText level6Score;
    public GUIText level7Score;
    public GUIText level8Score;
    public GUIText level9Score;
    public GUIText level10Score;
    public GUIText level11Score;
    public GUIText level12Score;
    public GUIText level13Score;
    public GUIText level14Score;
    public GUIText level15Score;
    public GUIText level16Score;
    public GUIText level17Score;
    public GUIText level18Score;
    public GUIText level19Score;
    public GUIText level20Score;
    public GUIText level21Score;
    public GUIText level22Score;
    public GUIText level23Score;
    public GUIText level24Score;
    /// <summary>
    /// Shows ToplamScore, the sum of all 24 level scores.
    /// </summary>
    public GUIText ToplamPuan;
    /// <summary>
    /// Deactivating one of these GameObjects also removes its collider from physics, so the click
    /// raycast can't hit it and that level's scene can't be loaded from the menu.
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
    /// Filled from the SavedLevelN keys. Level N+1 opens when levelReachedN equals N, and it stays
    /// locked when the value is 0. For example, SavedLevel5 = 5 unlocks level 6. These are public,
    /// but Main overwrites any inspector value at Start.
    /// </summary>
    public Int32 levelReached1;
    public Int32 levelReached2;
    public Int32 levelReached3;
    public Int32 levelReached4;
    public Int32 levelReached5;
    public Int32 levelReached6;
    public Int32 levelReached7;
    public Int32 levelReached8;
    public Int32 levelReached9;
    public Int32 levelReached10;
    public Int32 levelReached11;
    public Int32 levelReached12;
    public Int32 levelReached13;
    public Int32 levelReached14;
    public Int32 levelReached15;
    public Int32 levelReached16;
    public Int32 levelReached17;
    public Int32 levelReached18;
    public Int32 levelReached19;
    public Int32 levelReached20;
    public Int32 levelReached21;
    public Int32 levelReached22;
    public Int32 levelReached23;
    public Int32 levelReached24;
    /// <summary>
    /// Filled from the lvlNscore keys by Main; Update only reads them.
    /// </summary>
    public Int32 lvl1score;
    public Int32 lvl2score;
    public Int32 lvl3score;
    public Int32 lvl4score;
    public Int32 lvl5score;
    public Int32 lvl6score;
    public Int32 lvl7score;
    public Int32 lvl8score;
    public Int32 lvl9score;
    public Int32 lvl10score;
    public Int32 lvl11score;
    public Int32 lvl12score;
    public Int32 lvl13score;
    public Int32 lvl14score;
    public Int32 lvl15score;
    public Int32 lvl16score;
    public Int32 lvl17score;
    public Int32 lvl18score;
    public Int32 lvl19score;
    public Int32 lvl20score;
    public Int32 lvl21score;
    public Int32 lvl22score;
    public Int32 lvl23score;
    public Int32 lvl24score;
    /// <summary>
    /// Recomputed from the 24 scores every frame, so anything assigned to it elsewhere is replaced
    /// on the next Update.
    /// </summary>
    public Int32 ToplamScore;
    
    /// <summary>
    /// Runs every frame and has three steps in a fixed order: apply lock state from the
    /// levelReached fields, handle a click, then refresh the score texts. The lock state is
    /// reapplied each frame, so a changed field shows on the next frame.
    /// </summary>
    public virtual void Update()
    {
        // Both branches open levels 1 and 2, so a fresh profile can play them: GetInt gives 0 for
        // a missing key, and 1 is also accepted. Any other value leaves them as they were.
        if (levelReached1 == 1)
        {
            level1Unlocked.enabled = true;
            level1Locked.enabled = false;
            level1Collider.active = true;
            level2Unlocked.enabled = true;
            level2Locked.enabled = false;
            level2Collider.active = true;
        }
        else if (levelReached1 == 0)
        {
            level1Unlocked.enabled = true;
            level1Locked.enabled = false;
            level1Collider.active = true;
            level2Unlocked.enabled = true;
            level2Locked.enabled = false;
            level2Collider.active = true;
        }
        // From here each block follows one pattern: levelReachedN == N unlocks level N+1, and 0
        // locks it.
        if (levelReached2 == 2)
        {
            level3Unlocked.enabled = true;
            level3Locked.enabled = false;
            level3Collider.active = true;
        }
        else if (levelReached2 == 0)
        {
            // This branch is also the first-run state, because a missing SavedLevel2 key reads as
            // 0.
            level3Unlocked.enabled = false;
            level3Locked.enabled = true;
            level3Collider.active = false;
        }
        // For example, SavedLevel3 = 3 enables level4Unlocked and hides level4Locked. It also
        // activates level4Collider, so the next click on it can load level4new.
        if (levelReached3 == 3)
        {
            level4Unlocked.enabled = true;
            level4Locked.enabled = false;
            level4Collider.active = true;
        }
        else if (levelReached3 == 0)
        {
            level4Unlocked.enabled = false;
            level4Locked.enabled = true;
            level4Collider.active = false;
        }
        if (levelReached4 == 4)
        {
            level5Unlocked.enabled = true;
            level5Locked.enabled = false;
            level5Collider.active = true;
        }
        else if (levelReached4 == 0)
        {
            level5Unlocked.enabled = false;
            level5Locked.enabled = true;
            level5Collider.active = false;
        }
        if (levelReached5 == 5)
        {
            level6Unlocked.enabled = true;
            level6Locked.enabled = false;
            level6Collider.active = true;
        }
        else if (levelReached5 == 0)
        {
            level6Unlocked.enabled = false;
            level6Locked.enabled = true;
            level6Collider.active = false;
        }
        if (levelReached6 == 6)
        {
            level7Unlocked.enabled = true;
            level7Locked.enabled = false;
            level7Collider.active = true;
        }
        else if (levelReached6 == 0)
        {
            level7Unlocked.enabled = false;
            level7Locked.enabled = true;
            level7Collider.active = false;
        }
        if (levelReached7 == 7)
        {
            level8Unlocked.enabled = true;
            level8Locked.enabled = false;
            level8Collider.active = true;
        }
        else if (levelReached7 == 0)
        {
            level8Unlocked.enabled = false;
            level8Locked.enabled = true;
            level8Collider.active = false;
        }
        if (levelReached8 == 8)
        {
            level9Unlocked.enabled = true;
            level9Locked.enabled = false;
            level9Collider.active = true;
        }
        else if (levelReached8 == 0)
        {
            level9Unlocked.enabled = false;
            level9Locked.enabled = true;
            level9Collider.active = false;
        }
        // A value such as 5 stored in SavedLevel9 matches neither branch, so level 10 keeps
        // whatever state it had.
        if (levelReached9 == 9)
        {
            level10Unlocked.enabled = true;
            level10Locked.enabled = false;
            level10Collider.active = true;
        }
        else if (levelReached9 == 0)
        {
            level10Unlocked.enabled = false;
            level10Locked.enabled = true;
            level10Collider.active = false;
        }
        if (levelReached10 == 10)
        {
            level11Unlocked.enabled = true;
            level11Locked.enabled = false;
            level11Collider.active = true;
        }
        else if (levelReached10 == 0)
        {
            level11Unlocked.enabled = false;
            level11Locked.enabled = true;
            level11Collider.active = false;
        }
        if (levelReached11 == 11)
        {
            level12Unlocked.enabled = true;
            level12Locked.enabled = false;
            level12Collider.active = true;
        }
        else if (levelReached11 == 0)
        {
            level12Unlocked.enabled = false;
            level12Locked.enabled = true;
            level12Collider.active = false;
        }
        if (levelReached12 == 12)
        {
            level13Unlocked.enabled = true;
            level13Locked.enabled = false;
            level13Collider.active = true;
        }
        else if (levelReached12 == 0)
        {
            level13Unlocked.enabled = false;
            level13Locked.enabled = true;
            level13Collider.active = false;
        }
        if (levelReached13 == 13)
        {
            level14Unlocked.enabled = true;
            level14Locked.enabled = false;
            level14Collider.active = true;
        }
        else if (levelReached13 == 0)
        {
            level14Unlocked.enabled = false;
            level14Locked.enabled = true;
            level14Collider.active = false;
        }
        if (levelReached14 == 14)
        {
            level15Unlocked.enabled = true;
            level15Locked.enabled = false;
            level15Collider.active = true;
        }
        else if (levelReached14 == 0)
        {
            level15Unlocked.enabled = false;
            level15Locked.enabled = true;
            level15Collider.active = false;
        }
        if (levelReached15 == 15)
        {
            level16Unlocked.enabled = true;
            level16Locked.enabled = false;
            level16Collider.active = true;
        }
        else if (levelReached15 == 0)
        {
            level16Unlocked.enabled = false;
            level16Locked.enabled = true;
            level16Collider.active = false;
        }
        if (levelReached16 == 16)
        {
            level17Unlocked.enabled = true;
            level17Locked.enabled = false;
            level17Collider.active = true;
        }
        else if (levelReached16 == 0)
        {
            level17Unlocked.enabled = false;
            level17Locked.enabled = true;
            level17Collider.active = false;
        }
        if (levelReached17 == 17)
        {
            level18Unlocked.enabled = true;
            level18Locked.enabled = false;
            level18Collider.active = true;
        }
        else if (levelReached17 == 0)
        {
            level18Unlocked.enabled = false;
            level18Locked.enabled = true;
            level18Collider.active = false;
        }
        if (levelReached18 == 18)
        {
            level19Unlocked.enabled = true;
            level19Locked.enabled = false;
            level19Collider.active = true;
        }
        else if (levelReached18 == 0)
        {
            level19Unlocked.enabled = false;
            level19Locked.enabled = true;
            level19Collider.active = false;
        }
        if (levelReached19 == 19)
        {
            level20Unlocked.enabled = true;
            level20Locked.enabled = false;
            level20Collider.active = true;
        }
        else if (levelReached19 == 0)
        {
            level20Unlocked.enabled = false;
            level20Locked.enabled = true;
            level20Collider.active = false;
        }
        if (levelReached20 == 20)
        {
            level21Unlocked.enabled = true;
            level21Locked.enabled = false;
            level21Collider.active = true;
        }
        else if (levelReached20 == 0)
        {
            level21Unlocked.enabled = false;
            level21Locked.enabled = true;
            level21Collider.active = false;
        }
        if (levelReached21 == 21)
        {
            level22Unlocked.enabled = true;
            level22Locked.enabled = false;
            level22Collider.active = true;
        }
        else if (levelReached21 == 0)
        {
            level22Unlocked.enabled = false;
            level22Locked.enabled = true;
            level22Collider.active = false;
        }
        if (levelReached22 == 22)
        {
            level23Unlocked.enabled = true;
            level23Locked.enabled = false;
            level23Collider.active = true;
        }
        else if (levelReached22 == 0)
        {
            level23Unlocked.enabled = false;
            level23Locked.enabled = true;
            level23Collider.active = false;
        }
        // Level 24 is the last button and depends on levelReached23. levelReached24 is loaded by
        // Main but no check here reads it.
        if (levelReached23 == 23)
        {
            level24Unlocked.enabled = true;
            level24Locked.enabled = false;
            level24Collider.active = true;
        }
        else if (levelReached23 == 0)
        {
            level24Unlocked.enabled = false;
            level24Locked.enabled = true;
            level24Collider.active = false;
        }
        // GetMouseButtonDown is true only on the frame the left button goes down, so holding it
        // loads at most once.
        if (Input.GetMouseButtonDown(0))
        {
            // Camera.main finds the camera tagged MainCamera. Without one it returns null and this
            // line throws.
            var ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;
            // Only colliders within 20 world units of the camera can be hit. A locked level's
            // collider is inactive and so never returned.
            if (Physics.Raycast(ray, out hit, 20f))
            {
                // The match uses the collider GameObject's name, not the public fields. Scene
                // objects must be named exactly Level1Collider to Level24Collider, and the target
                // scenes must be in the build to load.
                if (hit.collider.name == "Level1Collider") Application.LoadLevel("level1new");
                if (hit.collider.name == "Level2Collider") Application.LoadLevel("level2new");
                if (hit.collider.name == "Level3Collider") Application.LoadLevel("level3new");
                if (hit.collider.name == "Level4Collider") Application.LoadLevel("level4new");
                if (hit.collider.name == "Level5Collider") Application.LoadLevel("level5new");
                if (hit.collider.name == "Level6Collider") Application.LoadLevel("level6new");
                if (hit.collider.name == "Level7Collider") Application.LoadLevel("level7new");
                if (hit.collider.name == "Level8Collider") Application.LoadLevel("level8new");
                if (hit.collider.name == "Level9Collider") Application.LoadLevel("level9new");
                if (hit.collider.name == "Level10Collider") Application.LoadLevel("level10new");
                if (hit.collider.name == "Level11Collider") Application.LoadLevel("level11new");
                if (hit.collider.name == "Level12Collider") Application.LoadLevel("level12new");
                if (hit.collider.name == "Level13Collider") Application.LoadLevel("level13new");
                if (hit.collider.name == "Level14Collider") Application.LoadLevel("level14new");
                if (hit.collider.name == "Level15Collider") Application.LoadLevel("level15new");
                if (hit.collider.name == "Level16Collider") Application.LoadLevel("level16new");
                if (hit.collider.name == "Level17Collider") Application.LoadLevel("level17new");
                if (hit.collider.name == "Level18Collider") Application.LoadLevel("level18new");
                if (hit.collider.name == "Level19Collider") Application.LoadLevel("level19new");
                if (hit.collider.name == "Level20Collider") Application.LoadLevel("level20new");
                if (hit.collider.name == "Level21Collider") Application.LoadLevel("level21new");
                if (hit.collider.name == "Level22Collider") Application.LoadLevel("level22new");
                if (hit.collider.name == "Level23Collider") Application.LoadLevel("level23new");
                if (hit.collider.name == "Level24Collider") Application.LoadLevel("level24new");
            }
        }
        // The scores are shown even for locked levels; a level with no saved score shows 0.
        level1Score.text = lvl1score.ToString();
        level2Score.text = lvl2score.ToString();
        level3Score.text = lvl3score.ToString();
        level4Score.text = lvl4score.ToString();
        level5Score.text = lvl5score.ToString();
        level6Score.text = lvl6score.ToString();
        level7Score.text = lvl7score.ToString();
        level8Score.text = lvl8score.ToString();
        level9Score.text = lvl9score.ToString();
        level10Score.text = lvl10score.ToString();
        level11Score.text = lvl11score.ToString();
        level12Score.text = lvl12score.ToString();
        level13Score.text = lvl13score.ToString();
        level14Score.text = lvl14score.ToString();
        level15Score.text = lvl15score.ToString();
        level16Score.text = lvl16score.ToString();
        level17Score.text = lvl17score.ToString();
        level18Score.text = lvl18score.ToString();
        level19Score.text = lvl19score.ToString();
        level20Score.text = lvl20score.ToString();
        level21Score.text = lvl21score.ToString();
        level22Score.text = lvl22score.ToString();
        level23Score.text = lvl23score.ToString();
        level24Score.text = lvl24score.ToString();
        // A plain int sum with no overflow check. For example, scores of 100 and 250 with all
        // others 0 give 350.
        ToplamScore = lvl1score + lvl2score + lvl3score + lvl4score + lvl5score + lvl6score + lvl7score + lvl8score + lvl9score + lvl10score + lvl11score + lvl12score + lvl13score + lvl14score + lvl15score + lvl16score + lvl17score + lvl18score + lvl19score + lvl20score + lvl21score + lvl22score + lvl23score + lvl24score;
        ToplamPuan.text = ToplamScore.ToString();
    }
    
    /// <summary>
    /// Unity calls Start once before this component's first Update, so the fields are loaded before
    /// Update reads them.
    /// </summary>
    public virtual void Start()
    {
        this.Main();
    }

    /// <summary>
    /// Reads all 48 values once. PlayerPrefs.GetInt returns 0 for any key never set, so a new
    /// player gets level 3 onward locked and every score at 0.
    /// </summary>
    public virtual void Main()
    {
        // The SavedLevelN keys feed the unlock checks in Update.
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
        levelReached24 = PlayerPrefs.GetInt("SavedLevel24");
        // The lvlNscore keys feed the per-level texts and the total.
        lvl1score = PlayerPrefs.GetInt("lvl1score");
        lvl2score = PlayerPrefs.GetInt("lvl2score");
        lvl3score = PlayerPrefs.GetInt("lvl3score");
        lvl4score = PlayerPrefs.GetInt("lvl4score");
        lvl5score = PlayerPrefs.GetInt("lvl5score");
        lvl6score = PlayerPrefs.GetInt("lvl6score");
        lvl7score = PlayerPrefs.GetInt("lvl7score");
        lvl8score = PlayerPrefs.GetInt("lvl8score");
        lvl9score = PlayerPrefs.GetInt("lvl9score");
        lvl10score = PlayerPrefs.GetInt("lvl10score");
        lvl11score = PlayerPrefs.GetInt("lvl11score");
        lvl12score = PlayerPrefs.GetInt("lvl12score");
        lvl13score = PlayerPrefs.GetInt("lvl13score");
        lvl14score = PlayerPrefs.GetInt("lvl14score");
        lvl15score = PlayerPrefs.GetInt("lvl15score");
        lvl16score = PlayerPrefs.GetInt("lvl16score");
        lvl17score = PlayerPrefs.GetInt("lvl17score");
        lvl18score = PlayerPrefs.GetInt("lvl18score");
        lvl19score = PlayerPrefs.GetInt("lvl19score");
        lvl20score = PlayerPrefs.GetInt("lvl20score");
        lvl21score = PlayerPrefs.GetInt("lvl21score");
        lvl22score = PlayerPrefs.GetInt("lvl22score");
        lvl23score = PlayerPrefs.GetInt("lvl23score");
        lvl24score = PlayerPrefs.GetInt("lvl24score");
    }
}
