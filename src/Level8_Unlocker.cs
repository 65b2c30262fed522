/*
 * Reads the timer state at the end of level 8, maps the remaining seconds to a star flag, and
 * draws the button that commits the result. Start must run before grading, because it sets the
 * shared finished flag and the local flags to false. After a click, the shared crash and finish
 * flags are reset for the next level and Time.timeScale returns to 1.
 */
using UnityEngine;

public class Level8_Unlocker : MonoBehaviour {

    public GUISkin skinnext;
    public AudioClip ButtonClcik;
    public static float zamanBasla;
    public int ZamanYildiz;
    /// <summary>
    /// Tuned per scene. If the ranges leave gaps, a time falling in a gap draws no button unless an
    /// earlier call had already set a flag.
    /// </summary>
    public float birinci, ikinci, ikincison, ucuncu, ucuncuson;
    public static int lvl1_Star;
    public bool lvl8_3yildiz = false;
    public bool lvl8_2yildiz = false;
    public bool lvl8_1yildiz = false;
    // Use this for initialization
    void Start () {
        zaman.isFinished = false;

        zamanBasla = 120;

        lvl8_3yildiz = false;  lvl8_2yildiz = false; lvl8_1yildiz = false;

    }
	
	// Update is called once per frame
	void Update () {



    }
    void OnGUI()
    {
        // Example: startTime 150 and 149.4 s since load gives 0.6, which truncates to 0, so a
        // bound of 0 is still met.
        ZamanYildiz = (int)(zaman.startTime - Time.timeSinceLevelLoad);
        GUI.skin = skinnext;

            if (zaman.isFinished)
         {


            if (ZamanYildiz >= birinci)
            {
                lvl8_3yildiz = true; lvl8_2yildiz = false; lvl8_1yildiz = false;
            }
            // The order of these tests matters: moving this check after the one-star check would
            // let two stars override one star where they overlap.
            if (ZamanYildiz <= ikinci && ZamanYildiz >= ikincison)
            {
                lvl8_3yildiz = false; lvl8_2yildiz = true; lvl8_1yildiz = false;
            }
            if (ZamanYildiz <= ucuncu && ZamanYildiz >= ucuncuson)
            {
                lvl8_3yildiz = false; lvl8_2yildiz = false; lvl8_1yildiz = true;
            }




            if (lvl8_3yildiz) // LEVEL COMPLETED
             {
                // The width term Screen.width - Screen.width / 1.12 is about 10.7% of the screen,
                // or 85.7 px on an 800 px wide display.
                if (GUI.Button(new Rect((Screen.width / 1.68f), Screen.height / 1.65f, Screen.width - (Screen.width / 1.12f), Screen.height / 6), ""))
                {
                    Application.LoadLevel("levelMenu");
                    audio.clip = ButtonClcik;
                    audio.Play();
                    crash.dead = false;
                    PlayerPrefs.SetInt("SavedLevel8", 8);
                    PlayerPrefs.SetInt("lvl8_uc", 3);
                    zaman.isFinished = false;
                    PlayerPrefs.SetInt("lvl8score", zaman.SonToplam);

                    // Resets the global time scale so the menu does not stay paused or slowed.
                    Time.timeScale = 1;
                }
            }
            if (lvl8_2yildiz) // LEVEL COMPLETED
             {
                if (GUI.Button(new Rect((Screen.width / 1.68f), Screen.height / 1.65f, Screen.width - (Screen.width / 1.12f), Screen.height / 6), ""))
                {
                    Application.LoadLevel("levelMenu");
                    audio.clip = ButtonClcik;
                    audio.Play();
                    crash.dead = false;
                    PlayerPrefs.SetInt("SavedLevel8", 8);
                    // SavedLevel8 is written with 8 regardless of grade, so any graded finish sets
                    // the same unlock value.
                    PlayerPrefs.SetInt("lvl8_iki", 2);
                    zaman.isFinished = false;
                    PlayerPrefs.SetInt("lvl8score", zaman.SonToplam);

                    Time.timeScale = 1;
                }
            }

            if (lvl8_1yildiz) // LEVEL COMPLETED
             {
                if (GUI.Button(new Rect((Screen.width / 1.68f), Screen.height / 1.65f, Screen.width - (Screen.width / 1.12f), Screen.height / 6), ""))
                {
                    Application.LoadLevel("levelMenu");
                    audio.clip = ButtonClcik;
                    audio.Play();
                    crash.dead = false;
                    PlayerPrefs.SetInt("SavedLevel8", 8);
                    PlayerPrefs.SetInt("lvl8_bir", 1);
                    zaman.isFinished = false;
                    PlayerPrefs.SetInt("lvl8score", zaman.SonToplam);

                    Time.timeScale = 1;
                }
            }

        }


    }
     
}
