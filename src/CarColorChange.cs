/*
 * Lets the player pick one of eleven car colors and save it. OnGUI steps CarColorSelect between 1
 * and 11 with right and left buttons, and Update shows only the Color object with that number. The
 * select button stores the number under the PlayerPrefs key "CarColorSelect", which
 * CarColorSelect.Main reads back, and then loads the "levelMenu" scene.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class CarColorChange : UnityEngine.MonoBehaviour {
    public int Para = 10000;
    public int Level;
    public UnityEngine.GameObject Color_1;
    public UnityEngine.GameObject Color_2;
    public UnityEngine.GameObject Color_3;
    public UnityEngine.GameObject Color_4;
    public UnityEngine.GameObject Color_5;
    public UnityEngine.GameObject Color_6;
    public UnityEngine.GameObject Color_7;
    public UnityEngine.GameObject Color_8;
    public UnityEngine.GameObject Color_9;
    public UnityEngine.GameObject Color_10;
    public UnityEngine.GameObject Color_11;
    /// <summary>
    /// Number of the shown Color object. The arrow guards keep it from 1 to 11; any other value set
    /// from the inspector matches no Update branch and leaves the objects as they were.
    /// </summary>
    public int CarColorSelect = 1;
    /// <summary>
    /// SagSkin styles the step-up button, SolSkin the step-down button and Sec the select button.
    /// The labels are empty, so each skin's images are all the player sees.
    /// </summary>
    public UnityEngine.GUISkin SagSkin;
    public UnityEngine.GUISkin SolSkin;
    public UnityEngine.GUISkin oyna;
    public UnityEngine.GUISkin Sec;
    public UnityEngine.GUISkin menuSkin;
    public UnityEngine.AudioClip RenkSesi;
    public UnityEngine.AudioClip OynaSesi;
    /// <summary>
    /// Played on this object's AudioSource when the select button is pressed.
    /// </summary>
    public UnityEngine.AudioClip Click;
    public int Boya_Kilit2;
    public int Boya_Kilit3;
    public int Boya_Kilit4;
    public int Boya_Kilit5;
    public int Boya_Kilit6;
    public int Boya_Kilit7;
    public int Boya_Kilit8;
 
    public static int Car_Rotationn = 1; 
    /// <summary>
    /// Shows Color_1 alone whatever CarColorSelect starts at; the first Update then switches to the
    /// current number.
    /// </summary>
    public void Start () {
    Color_1.active = true;
    Color_2.active = false;
    Color_3.active = false;
    Color_4.active = false;
    Color_5.active = false;
    Color_6.active = false;
    Color_7.active = false;
    Color_8.active = false;
    Color_9.active = false;
    Color_10.active = false;
    Color_11.active = false;
    }
 
    /// <summary>
    /// Rewrites all eleven flags every frame, so a change made in OnGUI shows from the next Update
    /// on.
    /// </summary>
    public void Update () {
    // Example: two right clicks from 1 give 3, so only the third block below matches and Color_3
    // is the one left on.
    if (CarColorSelect == 1)
    {
    Color_1.active = true;
    Color_2.active = false;
    Color_3.active = false;
    Color_4.active = false;
    Color_5.active = false;
    Color_6.active = false;
    Color_7.active = false;
    Color_8.active = false;
    Color_9.active = false;
    Color_10.active = false;
    Color_11.active = false;
    }
    if (CarColorSelect == 2)
    {
    Color_1.active = false;
    Color_2.active = true;
    Color_3.active = false;
    Color_4.active = false;
    Color_5.active = false;
    Color_6.active = false;
    Color_7.active = false;
    Color_8.active = false;
    Color_9.active = false;
    Color_10.active = false;
    Color_11.active = false;
    }
    if (CarColorSelect == 3)
    {
    Color_1.active = false;
    Color_2.active = false;
    Color_3.active = true;
    Color_4.active = false;
    Color_5.active = false;
    Color_6.active = false;
    Color_7.active = false;
    Color_8.active = false;
    Color_9.active = false;
    Color_10.active = false;
    Color_11.active = false;
    }
    if (CarColorSelect == 4)
    {
    Color_1.active = false;
    Color_2.active = false;
    Color_3.active = false;
    Color_4.active = true;
    Color_5.active = false;
    Color_6.active = false;
    Color_7.active = false;
    Color_8.active = false;
    Color_9.active = false;
    Color_10.active = false;
    Color_11.active = false;
    }
    if (CarColorSelect == 5)
    {
    Color_1.active = false;
    Color_2.active = false;
    Color_3.active = false;
    Color_4.active = false;
    Color_5.active = true;
    Color_6.active = false;
    Color_7.active = false;
    Color_8.active = false;
    Color_9.active = false;
    Color_10.active = false;
    Color_11.active = false;
    }
    if (CarColorSelect == 6)
    {
    Color_1.active = false;
    Color_2.active = false;
    Color_3.active = false;
    Color_4.active = false;
    Color_5.active = false;
    Color_6.active = true;
    Color_7.active = false;
    Color_8.active = false;
    Color_9.active = false;
    Color_10.active = false;
    Color_11.active = false;
    }
    if (CarColorSelect == 7)
    {
    Color_1.active = false;
    Color_2.active = false;
    Color_3.active = false;
    Color_4.active = false;
    Color_5.active = false;
    Color_6.active = false;
    Color_7.active = true;
    Color_8.active = false;
    Color_9.active = false;
    Color_10.active = false;
    Color_11.active = false;
    }
    if (CarColorSelect == 8)
    {
    Color_1.active = false;
    Color_2.active = false;
    Color_3.active = false;
    Color_4.active = false;
    Color_5.active = false;
    Color_6.active = false;
    Color_7.active = false;
    Color_8.active = true;
    Color_9.active = false;
    Color_10.active = false;
    Color_11.active = false;
    }
    if (CarColorSelect == 9)
    {
    Color_1.active = false;
    Color_2.active = false;
    Color_3.active = false;
    Color_4.active = false;
    Color_5.active = false;
    Color_6.active = false;
    Color_7.active = false;
    Color_8.active = false;
    Color_9.active = true;
    Color_10.active = false;
    Color_11.active = false;
    }
    if (CarColorSelect == 10)
    {
    Color_1.active = false;
    Color_2.active = false;
    Color_3.active = false;
    Color_4.active = false;
    Color_5.active = false;
    Color_6.active = false;
    Color_7.active = false;
    Color_8.active = false;
    Color_9.active = false;
    Color_10.active = true;
    Color_11.active = false;
    }
    if (CarColorSelect == 11)
    {
    Color_1.active = false;
    Color_2.active = false;
    Color_3.active = false;
    Color_4.active = false;
    Color_5.active = false;
    Color_6.active = false;
    Color_7.active = false;
    Color_8.active = false;
    Color_9.active = false;
    Color_10.active = false;
    Color_11.active = true;
    }
    }
 
 
 /// <summary>
 /// Immediate-mode GUI: each button is drawn only while its guard holds, and GUI.Button returns
 /// true for the click made on it.
 /// </summary>
 public void OnGUI ()
    {
    GUI.skin = SagSkin;
    // Hidden at 11, so the count tops out there: from 10, one click gives 11 and the button stops
    // being drawn.
    if(CarColorSelect <= 10)
    if (GUI.Button (new Rect (Screen.width/1.17f,Screen.height/2.3f,Screen.width-Screen.width/1.15f,Screen.height/7),""))
    {
    CarColorSelect += 1;
    }
    
    GUI.skin = SolSkin;
    // Hidden at 1, so the count never drops below it. This button sits width/60 from the left edge
    // and has the same size as the right one.
    if(CarColorSelect >= 2)
    if (GUI.Button (new Rect (Screen.width/60,Screen.height/2.3f,Screen.width-Screen.width/1.15f,Screen.height/7),""))
    {
    CarColorSelect -= 1;
    }
    
    // The eleven select blocks share one rectangle. Their guards exclude each other, so one select
    // button is drawn per pass, and it saves the number already in CarColorSelect.
    GUI.skin = Sec;
    if(CarColorSelect == 1)
    if(GUI.Button (new Rect(Screen.width/2.5f,Screen.height/1.17f,Screen.width-Screen.width/1.3f,Screen.height/7),""))
    {
    // audio is this object's AudioSource; the clip is assigned before Play so that Click is what
    // sounds.
    audio.clip = Click;
    audio.Play();
    // Time.timeScale is global and carries over to the next scene, so it is set back to 1 before
    // leaving.
    Time.timeScale = 1.0f;
    CarColorSelect = 1;
    // PlayerPrefs keeps the number between runs. CarColorSelect.Main reads this key with defaults,
    // so saving here is what stops it falling back to 11.
    PlayerPrefs.SetInt("CarColorSelect",1);
    // Loads the scene by name, so the name must match a scene in the build.
    Application.LoadLevel("levelMenu");
    }
    
    GUI.skin = Sec;
    if(CarColorSelect == 2)
    if(GUI.Button (new Rect(Screen.width/2.5f,Screen.height/1.17f,Screen.width-Screen.width/1.3f,Screen.height/7),""))
    {
    audio.clip = Click;
    audio.Play();
    Time.timeScale = 1.0f;
    CarColorSelect = 2;
    PlayerPrefs.SetInt("CarColorSelect",2);
    Application.LoadLevel("levelMenu");
    }
    
    GUI.skin = Sec;
    if(CarColorSelect == 3)
    if(GUI.Button (new Rect(Screen.width/2.5f,Screen.height/1.17f,Screen.width-Screen.width/1.3f,Screen.height/7),""))
    {
    audio.clip = Click;
    audio.Play();
    Time.timeScale = 1.0f;
    CarColorSelect = 3;
    PlayerPrefs.SetInt("CarColorSelect",3);
    Application.LoadLevel("levelMenu");
    }
    
    GUI.skin = Sec;
    if(CarColorSelect == 4)
    if(GUI.Button (new Rect(Screen.width/2.5f,Screen.height/1.17f,Screen.width-Screen.width/1.3f,Screen.height/7),""))
    {
    audio.clip = Click;
    audio.Play();
    Time.timeScale = 1.0f;
    CarColorSelect = 4;
    PlayerPrefs.SetInt("CarColorSelect",4);
    Application.LoadLevel("levelMenu");
    }
    
    GUI.skin = Sec;
    if(CarColorSelect == 5)
    if(GUI.Button (new Rect(Screen.width/2.5f,Screen.height/1.17f,Screen.width-Screen.width/1.3f,Screen.height/7),""))
    {
    audio.clip = Click;
    audio.Play();
    Time.timeScale = 1.0f;
    CarColorSelect = 5;
    PlayerPrefs.SetInt("CarColorSelect",5);
    Application.LoadLevel("levelMenu");
    }
    
    GUI.skin = Sec;
    if(CarColorSelect == 6)
    if(GUI.Button (new Rect(Screen.width/2.5f,Screen.height/1.17f,Screen.width-Screen.width/1.3f,Screen.height/7),""))
    {
    audio.clip = Click;
    audio.Play();
    Time.timeScale = 1.0f;
    CarColorSelect = 6;
    PlayerPrefs.SetInt("CarColorSelect",6);
    Application.LoadLevel("levelMenu");
    }
    
    GUI.skin = Sec;
    if(CarColorSelect == 7)
    if(GUI.Button (new Rect(Screen.width/2.5f,Screen.height/1.17f,Screen.width-Screen.width/1.3f,Screen.height/7),""))
    {
    audio.clip = Click;
    audio.Play();
    Time.timeScale = 1.0f;
    CarColorSelect = 7;
    PlayerPrefs.SetInt("CarColorSelect",7);
    Application.LoadLevel("levelMenu");
    }
    
    GUI.skin = Sec;
    if(CarColorSelect == 8)
    if(GUI.Button (new Rect(Screen.width/2.5f,Screen.height/1.17f,Screen.width-Screen.width/1.3f,Screen.height/7),""))
    {
    audio.clip = Click;
    audio.Play();
    Time.timeScale = 1.0f;
    CarColorSelect = 8;
    PlayerPrefs.SetInt("CarColorSelect",8);
    Application.LoadLevel("levelMenu");
    }
    
    GUI.skin = Sec;
    if(CarColorSelect == 9)
    if(GUI.Button (new Rect(Screen.width/2.5f,Screen.height/1.17f,Screen.width-Screen.width/1.3f,Screen.height/7),""))
    {
    audio.clip = Click;
    audio.Play();
    Time.timeScale = 1.0f;
    CarColorSelect = 9;
    PlayerPrefs.SetInt("CarColorSelect",9);
    Application.LoadLevel("levelMenu");
    }
    
    GUI.skin = Sec;
    if(CarColorSelect == 10)
    if(GUI.Button (new Rect(Screen.width/2.5f,Screen.height/1.17f,Screen.width-Screen.width/1.3f,Screen.height/7),""))
    {
    audio.clip = Click;
    audio.Play();
    Time.timeScale = 1.0f;
    CarColorSelect = 10;
    PlayerPrefs.SetInt("CarColorSelect",10);
    Application.LoadLevel("levelMenu");
    }
    
    GUI.skin = Sec;
    if(CarColorSelect == 11)
    if(GUI.Button (new Rect(Screen.width/2.5f,Screen.height/1.17f,Screen.width-Screen.width/1.3f,Screen.height/7),""))
    {
    audio.clip = Click;
    audio.Play();
    Time.timeScale = 1.0f;
    // Saves 11, the highest value the step-up guard lets CarColorSelect reach.
    CarColorSelect = 11;
    PlayerPrefs.SetInt("CarColorSelect",11);
    Application.LoadLevel("levelMenu");
    }
    }
 
 
 /// <summary>
 /// Waits three seconds of scaled time, then loads "levelMenu". As a coroutine it runs only when
 /// handed to StartCoroutine, and with Time.timeScale at 0 the wait would not end.
 /// </summary>
 public IEnumerator Oyna ()
 {
 yield return new WaitForSeconds(3);
 Application.LoadLevel("levelMenu");
 }
}
