/*
 * Grades a finished level 4 run by the seconds left and draws one return button that saves the
 * result. Start clears the shared finished flag and the three star flags. OnGUI recomputes the
 * time left on every GUI event and picks a flag only while zaman.isFinished is true. A click
 * writes the PlayerPrefs keys, clears the shared flags and restores the time scale.
 */
using UnityEngine;

public class Level4_Unlocker : MonoBehaviour {

    public GUISkin skinnext;
    public AudioClip ButtonClcik;
    public static float zamanBasla;
    public int ZamanYildiz;
    /// <summary>
    /// Inclusive bounds in seconds left: at least birinci gives three stars, ikincison to ikinci
    /// gives two, and ucuncuson to ucuncu gives one.
    /// </summary>
    public float birinci, ikinci, ikincison, ucuncu, ucuncuson;
    public static int lvl1_Star;
    public bool lvl4_3yildiz = false;
    public bool lvl4_2yildiz = false;
    public bool lvl4_1yildiz = false;
    // Use this for initialization
    void Start () {
        zaman.isFinished = false;

        zamanBasla = 120;

        lvl4_3yildiz = false;  lvl4_2yildiz = false; lvl4_1yildiz = false;

    }
	
	// Update is called once per frame
	void Update () {



    }
    void OnGUI()
    {
        // The cast truncates toward zero, so with startTime 120 and 45.7 s since load, 74.3
        // becomes 74.
        ZamanYildiz = (int)(zaman.startTime - Time.timeSinceLevelLoad);
        GUI.skin = skinnext;

            if (zaman.isFinished)
         {


            if (ZamanYildiz >= birinci)
            {
                lvl4_3yildiz = true; lvl4_2yildiz = false; lvl4_1yildiz = false;
            }
            // The checks run in order and each one sets all three flags. Where ranges overlap, the
            // later and lower grade wins, and a value in no range keeps the flags from the
            // previous call.
            if (ZamanYildiz <= ikinci && ZamanYildiz >= ikincison)
            {
                lvl4_3yildiz = false; lvl4_2yildiz = true; lvl4_1yildiz = false;
            }
            if (ZamanYildiz <= ucuncu && ZamanYildiz >= ucuncuson)
            {
                lvl4_3yildiz = false; lvl4_2yildiz = false; lvl4_1yildiz = true;
            }




            if (lvl4_3yildiz) // LEVEL COMPLETED
             {
                // On a 1920x1080 screen this is x 1142.9, y 654.5 and a size of 205.7 by 180. The
                // height uses integer division.
                if (GUI.Button(new Rect((Screen.width / 1.68f), Screen.height / 1.65f, Screen.width - (Screen.width / 1.12f), Screen.height / 6), ""))
                {
                    Application.LoadLevel("levelMenu");
                    audio.clip = ButtonClcik;
                    audio.Play();
                    crash.dead = false;
                    PlayerPrefs.SetInt("SavedLevel4", 4);
                    // Each grade has its own key, so a later lower grade leaves this one in place,
                    // while lvl4score is overwritten on every save.
                    PlayerPrefs.SetInt("lvl4_uc", 3);
                    zaman.isFinished = false;
                    PlayerPrefs.SetInt("lvl4score", zaman.SonToplam);

                    Time.timeScale = 1;
                }
            }
            if (lvl4_2yildiz) // LEVEL COMPLETED
             {
                if (GUI.Button(new Rect((Screen.width / 1.68f), Screen.height / 1.65f, Screen.width - (Screen.width / 1.12f), Screen.height / 6), ""))
                {
                    Application.LoadLevel("levelMenu");
                    audio.clip = ButtonClcik;
                    audio.Play();
                    crash.dead = false;
                    PlayerPrefs.SetInt("SavedLevel4", 4);
                    PlayerPrefs.SetInt("lvl4_iki", 2);
                    zaman.isFinished = false;
                    PlayerPrefs.SetInt("lvl4score", zaman.SonToplam);

                    Time.timeScale = 1;
                }
            }

            if (lvl4_1yildiz) // LEVEL COMPLETED
             {
                if (GUI.Button(new Rect((Screen.width / 1.68f), Screen.height / 1.65f, Screen.width - (Screen.width / 1.12f), Screen.height / 6), ""))
                {
                    Application.LoadLevel("levelMenu");
                    audio.clip = ButtonClcik;
                    audio.Play();
                    crash.dead = false;
                    PlayerPrefs.SetInt("SavedLevel4", 4);
                    PlayerPrefs.SetInt("lvl4_bir", 1);
                    zaman.isFinished = false;
                    PlayerPrefs.SetInt("lvl4score", zaman.SonToplam);

                    Time.timeScale = 1;
                }
            }

        }


    }
     
}
