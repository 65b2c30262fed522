/*
 * Awards a level 7 star grade from the remaining time and saves the result when the player presses
 * the return button. Start resets the shared finished flag and local state. Each OnGUI call then
 * recomputes the seconds left and, while the level is marked finished, chooses the grade flag
 * before drawing the button for it.
 */
using UnityEngine;

public class Level7_Unlocker : MonoBehaviour {

    public GUISkin skinnext;
    public AudioClip ButtonClcik;
    public static float zamanBasla;
    public int ZamanYildiz;
    /// <summary>
    /// Comparisons mix the integer seconds with these floats, so a bound of 60.5 needs 61 whole
    /// seconds to pass &gt;=.
    /// </summary>
    public float birinci, ikinci, ikincison, ucuncu, ucuncuson;
    public static int lvl1_Star;
    public bool lvl7_3yildiz = false;
    public bool lvl7_2yildiz = false;
    public bool lvl7_1yildiz = false;
    // Use this for initialization
    void Start () {
        zaman.isFinished = false;

        zamanBasla = 120;

        lvl7_3yildiz = false;  lvl7_2yildiz = false; lvl7_1yildiz = false;

    }
	
	// Update is called once per frame
	void Update () {



    }
    void OnGUI()
    {
        // The value is refreshed on every OnGUI call, so the grade follows the clock until the
        // button is pressed.
        ZamanYildiz = (int)(zaman.startTime - Time.timeSinceLevelLoad);
        GUI.skin = skinnext;

            if (zaman.isFinished)
         {


            // The three-star test runs first and is the one most easily overridden, since both
            // later tests reassign all flags.
            if (ZamanYildiz >= birinci)
            {
                lvl7_3yildiz = true; lvl7_2yildiz = false; lvl7_1yildiz = false;
            }
            if (ZamanYildiz <= ikinci && ZamanYildiz >= ikincison)
            {
                lvl7_3yildiz = false; lvl7_2yildiz = true; lvl7_1yildiz = false;
            }
            if (ZamanYildiz <= ucuncu && ZamanYildiz >= ucuncuson)
            {
                lvl7_3yildiz = false; lvl7_2yildiz = false; lvl7_1yildiz = true;
            }




            if (lvl7_3yildiz) // LEVEL COMPLETED
             {
                // GUI.Button returns true only for the click event in OnGUI, so this body runs
                // once per press even though OnGUI runs several times each frame.
                if (GUI.Button(new Rect((Screen.width / 1.68f), Screen.height / 1.65f, Screen.width - (Screen.width / 1.12f), Screen.height / 6), ""))
                {
                    Application.LoadLevel("levelMenu");
                    audio.clip = ButtonClcik;
                    audio.Play();
                    crash.dead = false;
                    PlayerPrefs.SetInt("SavedLevel7", 7);
                    PlayerPrefs.SetInt("lvl7_uc", 3);
                    zaman.isFinished = false;
                    // zaman.SonToplam is written as read at click time, so lvl7score always holds
                    // the most recent saved total.
                    PlayerPrefs.SetInt("lvl7score", zaman.SonToplam);

                    // This returns the global time scale to 1 before the menu runs.
                    Time.timeScale = 1;
                }
            }
            if (lvl7_2yildiz) // LEVEL COMPLETED
             {
                if (GUI.Button(new Rect((Screen.width / 1.68f), Screen.height / 1.65f, Screen.width - (Screen.width / 1.12f), Screen.height / 6), ""))
                {
                    Application.LoadLevel("levelMenu");
                    audio.clip = ButtonClcik;
                    audio.Play();
                    crash.dead = false;
                    PlayerPrefs.SetInt("SavedLevel7", 7);
                    PlayerPrefs.SetInt("lvl7_iki", 2);
                    zaman.isFinished = false;
                    PlayerPrefs.SetInt("lvl7score", zaman.SonToplam);

                    Time.timeScale = 1;
                }
            }

            if (lvl7_1yildiz) // LEVEL COMPLETED
             {
                if (GUI.Button(new Rect((Screen.width / 1.68f), Screen.height / 1.65f, Screen.width - (Screen.width / 1.12f), Screen.height / 6), ""))
                {
                    Application.LoadLevel("levelMenu");
                    audio.clip = ButtonClcik;
                    audio.Play();
                    crash.dead = false;
                    PlayerPrefs.SetInt("SavedLevel7", 7);
                    PlayerPrefs.SetInt("lvl7_bir", 1);
                    zaman.isFinished = false;
                    PlayerPrefs.SetInt("lvl7score", zaman.SonToplam);

                    Time.timeScale = 1;
                }
            }

        }


    }
     
}
