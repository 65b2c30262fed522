/*
 * Turns the seconds left at the end of level 5 into a one-, two- or three-star flag and shows a
 * single button to leave the level. The flags start false in Start and are set in OnGUI once
 * zaman.isFinished is true. Pressing the button stores the unlock value, the grade and
 * zaman.SonToplam, resets zaman.isFinished and crash.dead, and sets Time.timeScale to 1.
 */
using UnityEngine;

public class Level5_Unlocker : MonoBehaviour {

    public GUISkin skinnext;
    public AudioClip ButtonClcik;
    public static float zamanBasla;
    public int ZamanYildiz;
    /// <summary>
    /// Set in the inspector. The first is a lower bound only, and each later pair is an upper and a
    /// lower bound, all compared with &gt;= or &lt;=.
    /// </summary>
    public float birinci, ikinci, ikincison, ucuncu, ucuncuson;
    public static int lvl1_Star;
    public bool lvl5_3yildiz = false;
    public bool lvl5_2yildiz = false;
    public bool lvl5_1yildiz = false;
    // Use this for initialization
    void Start () {
        // Cleared here so that OnGUI shows nothing until the timer state marks this run as
        // finished again.
        zaman.isFinished = false;

        zamanBasla = 120;

        lvl5_3yildiz = false;  lvl5_2yildiz = false; lvl5_1yildiz = false;

    }
	
	// Update is called once per frame
	void Update () {



    }
    void OnGUI()
    {
        // With startTime 90 and 30.2 s elapsed, 59.8 truncates to 59, and a negative result such
        // as -0.5 truncates to 0.
        ZamanYildiz = (int)(zaman.startTime - Time.timeSinceLevelLoad);
        GUI.skin = skinnext;

            if (zaman.isFinished)
         {


            if (ZamanYildiz >= birinci)
            {
                lvl5_3yildiz = true; lvl5_2yildiz = false; lvl5_1yildiz = false;
            }
            if (ZamanYildiz <= ikinci && ZamanYildiz >= ikincison)
            {
                lvl5_3yildiz = false; lvl5_2yildiz = true; lvl5_1yildiz = false;
            }
            // This one-star check comes last, so it overrides the two higher grades when ucuncu
            // reaches into their ranges.
            if (ZamanYildiz <= ucuncu && ZamanYildiz >= ucuncuson)
            {
                lvl5_3yildiz = false; lvl5_2yildiz = false; lvl5_1yildiz = true;
            }




            if (lvl5_3yildiz) // LEVEL COMPLETED
             {
                // Placed at about 59.5% across and 60.6% down, 10.7% of the width wide and a sixth
                // of the height tall. On a 1280x720 screen that gives 761.9, 436.4, 137.1 and 120.
                if (GUI.Button(new Rect((Screen.width / 1.68f), Screen.height / 1.65f, Screen.width - (Screen.width / 1.12f), Screen.height / 6), ""))
                {
                    Application.LoadLevel("levelMenu");
                    audio.clip = ButtonClcik;
                    audio.Play();
                    crash.dead = false;
                    PlayerPrefs.SetInt("SavedLevel5", 5);
                    PlayerPrefs.SetInt("lvl5_uc", 3);
                    zaman.isFinished = false;
                    PlayerPrefs.SetInt("lvl5score", zaman.SonToplam);

                    // Time.timeScale is global, so setting it here also sets the speed of the menu
                    // scene.
                    Time.timeScale = 1;
                }
            }
            if (lvl5_2yildiz) // LEVEL COMPLETED
             {
                if (GUI.Button(new Rect((Screen.width / 1.68f), Screen.height / 1.65f, Screen.width - (Screen.width / 1.12f), Screen.height / 6), ""))
                {
                    Application.LoadLevel("levelMenu");
                    audio.clip = ButtonClcik;
                    audio.Play();
                    crash.dead = false;
                    PlayerPrefs.SetInt("SavedLevel5", 5);
                    PlayerPrefs.SetInt("lvl5_iki", 2);
                    zaman.isFinished = false;
                    PlayerPrefs.SetInt("lvl5score", zaman.SonToplam);

                    Time.timeScale = 1;
                }
            }

            if (lvl5_1yildiz) // LEVEL COMPLETED
             {
                if (GUI.Button(new Rect((Screen.width / 1.68f), Screen.height / 1.65f, Screen.width - (Screen.width / 1.12f), Screen.height / 6), ""))
                {
                    Application.LoadLevel("levelMenu");
                    audio.clip = ButtonClcik;
                    audio.Play();
                    crash.dead = false;
                    PlayerPrefs.SetInt("SavedLevel5", 5);
                    PlayerPrefs.SetInt("lvl5_bir", 1);
                    zaman.isFinished = false;
                    PlayerPrefs.SetInt("lvl5score", zaman.SonToplam);

                    Time.timeScale = 1;
                }
            }

        }


    }
     
}
