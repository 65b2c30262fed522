/*
 * Grades the final timed level shown here, level 9, into one to three stars and persists the grade
 * and score when its button is pressed. OnGUI does all the work: it derives the whole seconds left
 * from zaman.startTime, sets exactly one flag while zaman.isFinished is true, and the single
 * visible button writes the keys and resets the shared state.
 */
using UnityEngine;

public class Level9_Unlocker : MonoBehaviour {

    public GUISkin skinnext;
    public AudioClip ButtonClcik;
    public static float zamanBasla;
    public int ZamanYildiz;
    /// <summary>
    /// These bounds work as floors and ceilings on whole seconds left, for example 90 for birinci,
    /// 89 and 60 for ikinci and ikincison, and 59 and 0 for ucuncu and ucuncuson.
    /// </summary>
    public float birinci, ikinci, ikincison, ucuncu, ucuncuson;
    public static int lvl1_Star;
    public bool lvl9_3yildiz = false;
    public bool lvl9_2yildiz = false;
    public bool lvl9_1yildiz = false;
    // Use this for initialization
    void Start () {
        zaman.isFinished = false;

        zamanBasla = 120;

        lvl9_3yildiz = false;  lvl9_2yildiz = false; lvl9_1yildiz = false;

    }
	
	// Update is called once per frame
	void Update () {



    }
    void OnGUI()
    {
        // With those sample bounds, 74 seconds left matches only the two-star range.
        ZamanYildiz = (int)(zaman.startTime - Time.timeSinceLevelLoad);
        GUI.skin = skinnext;

            if (zaman.isFinished)
         {


            if (ZamanYildiz >= birinci)
            {
                lvl9_3yildiz = true; lvl9_2yildiz = false; lvl9_1yildiz = false;
            }
            if (ZamanYildiz <= ikinci && ZamanYildiz >= ikincison)
            {
                lvl9_3yildiz = false; lvl9_2yildiz = true; lvl9_1yildiz = false;
            }
            // Under the sample bounds, 59 or fewer seconds reach this branch, and only
            // non-negative values pass ucuncuson 0.
            if (ZamanYildiz <= ucuncu && ZamanYildiz >= ucuncuson)
            {
                lvl9_3yildiz = false; lvl9_2yildiz = false; lvl9_1yildiz = true;
            }




            if (lvl9_3yildiz) // LEVEL COMPLETED
             {
                // The rectangle depends on the current screen size, so it scales with resolution
                // instead of using fixed pixels.
                if (GUI.Button(new Rect((Screen.width / 1.68f), Screen.height / 1.65f, Screen.width - (Screen.width / 1.12f), Screen.height / 6), ""))
                {
                    Application.LoadLevel("levelMenu");
                    audio.clip = ButtonClcik;
                    audio.Play();
                    crash.dead = false;
                    PlayerPrefs.SetInt("SavedLevel9", 9);
                    PlayerPrefs.SetInt("lvl9_uc", 3);
                    zaman.isFinished = false;
                    PlayerPrefs.SetInt("lvl9score", zaman.SonToplam);

                    // This is the final step of the click path. It sets the global time scale back
                    // to 1.
                    Time.timeScale = 1;
                }
            }
            if (lvl9_2yildiz) // LEVEL COMPLETED
             {
                if (GUI.Button(new Rect((Screen.width / 1.68f), Screen.height / 1.65f, Screen.width - (Screen.width / 1.12f), Screen.height / 6), ""))
                {
                    Application.LoadLevel("levelMenu");
                    audio.clip = ButtonClcik;
                    audio.Play();
                    crash.dead = false;
                    PlayerPrefs.SetInt("SavedLevel9", 9);
                    PlayerPrefs.SetInt("lvl9_iki", 2);
                    zaman.isFinished = false;
                    PlayerPrefs.SetInt("lvl9score", zaman.SonToplam);

                    Time.timeScale = 1;
                }
            }

            if (lvl9_1yildiz) // LEVEL COMPLETED
             {
                if (GUI.Button(new Rect((Screen.width / 1.68f), Screen.height / 1.65f, Screen.width - (Screen.width / 1.12f), Screen.height / 6), ""))
                {
                    Application.LoadLevel("levelMenu");
                    audio.clip = ButtonClcik;
                    audio.Play();
                    crash.dead = false;
                    // The shared crash flag is cleared so the next scene does not start with the
                    // game-over state still set.
                    PlayerPrefs.SetInt("SavedLevel9", 9);
                    PlayerPrefs.SetInt("lvl9_bir", 1);
                    zaman.isFinished = false;
                    PlayerPrefs.SetInt("lvl9score", zaman.SonToplam);

                    Time.timeScale = 1;
                }
            }

        }


    }
     
}
