/*
 * Decides which of three star grades a finished level 6 run earns and offers one button that
 * records it and goes back to the menu. OnGUI reads the shared timer each GUI event, compares the
 * remaining whole seconds against five inspector bounds, and keeps at most one flag true. The
 * click path writes four PlayerPrefs keys and resets the shared game flags before time resumes.
 */
using UnityEngine;

public class Level6_Unlocker : MonoBehaviour {

    public GUISkin skinnext;
    public AudioClip ButtonClcik;
    public static float zamanBasla;
    public int ZamanYildiz;
    /// <summary>
    /// These bounds decide the grade. ikincison up to ikinci and ucuncuson up to ucuncu are closed
    /// ranges, and birinci has no upper limit.
    /// </summary>
    public float birinci, ikinci, ikincison, ucuncu, ucuncuson;
    public static int lvl1_Star;
    public bool lvl6_3yildiz = false;
    public bool lvl6_2yildiz = false;
    public bool lvl6_1yildiz = false;
    // Use this for initialization
    void Start () {
        zaman.isFinished = false;

        zamanBasla = 120;

        // All three are reset because they are serialized and could arrive true from the
        // inspector, which would show the button before grading.
        lvl6_3yildiz = false;  lvl6_2yildiz = false; lvl6_1yildiz = false;

    }
	
	// Update is called once per frame
	void Update () {



    }
    void OnGUI()
    {
        // The elapsed time is counted from scene load rather than from any later timer start, so a
        // startTime of 100 with 12.9 s elapsed yields 87.
        ZamanYildiz = (int)(zaman.startTime - Time.timeSinceLevelLoad);
        GUI.skin = skinnext;

            if (zaman.isFinished)
         {


            if (ZamanYildiz >= birinci)
            {
                lvl6_3yildiz = true; lvl6_2yildiz = false; lvl6_1yildiz = false;
            }
            // When ZamanYildiz meets both this range and birinci, this later assignment replaces
            // the three-star flag with the two-star flag.
            if (ZamanYildiz <= ikinci && ZamanYildiz >= ikincison)
            {
                lvl6_3yildiz = false; lvl6_2yildiz = true; lvl6_1yildiz = false;
            }
            if (ZamanYildiz <= ucuncu && ZamanYildiz >= ucuncuson)
            {
                lvl6_3yildiz = false; lvl6_2yildiz = false; lvl6_1yildiz = true;
            }




            if (lvl6_3yildiz) // LEVEL COMPLETED
             {
                // The same rectangle is used by all three grades, and only one flag is true after
                // grading, so at most one button appears.
                if (GUI.Button(new Rect((Screen.width / 1.68f), Screen.height / 1.65f, Screen.width - (Screen.width / 1.12f), Screen.height / 6), ""))
                {
                    Application.LoadLevel("levelMenu");
                    audio.clip = ButtonClcik;
                    audio.Play();
                    crash.dead = false;
                    PlayerPrefs.SetInt("SavedLevel6", 6);
                    PlayerPrefs.SetInt("lvl6_uc", 3);
                    zaman.isFinished = false;
                    PlayerPrefs.SetInt("lvl6score", zaman.SonToplam);

                    Time.timeScale = 1;
                }
            }
            if (lvl6_2yildiz) // LEVEL COMPLETED
             {
                if (GUI.Button(new Rect((Screen.width / 1.68f), Screen.height / 1.65f, Screen.width - (Screen.width / 1.12f), Screen.height / 6), ""))
                {
                    Application.LoadLevel("levelMenu");
                    audio.clip = ButtonClcik;
                    audio.Play();
                    crash.dead = false;
                    PlayerPrefs.SetInt("SavedLevel6", 6);
                    // The grade key name carries the star count, so the two-star and other grade
                    // keys can exist side by side.
                    PlayerPrefs.SetInt("lvl6_iki", 2);
                    zaman.isFinished = false;
                    PlayerPrefs.SetInt("lvl6score", zaman.SonToplam);

                    Time.timeScale = 1;
                }
            }

            if (lvl6_1yildiz) // LEVEL COMPLETED
             {
                if (GUI.Button(new Rect((Screen.width / 1.68f), Screen.height / 1.65f, Screen.width - (Screen.width / 1.12f), Screen.height / 6), ""))
                {
                    Application.LoadLevel("levelMenu");
                    audio.clip = ButtonClcik;
                    audio.Play();
                    crash.dead = false;
                    PlayerPrefs.SetInt("SavedLevel6", 6);
                    PlayerPrefs.SetInt("lvl6_bir", 1);
                    zaman.isFinished = false;
                    PlayerPrefs.SetInt("lvl6score", zaman.SonToplam);

                    Time.timeScale = 1;
                }
            }

        }


    }
     
}
