/*
 * Level menu buttons. The bottom-right one loads the "garaj" scene and resets Time.timeScale to 1.
 * The bottom-left one opens a developer page in the browser. Both play Click on this object's
 * AudioSource.
 */
using UnityEngine;

[System.Serializable]
public class LevelMenu_Menu : UnityEngine.MonoBehaviour {
    public UnityEngine.GUISkin GarajLvl_Menu;
    public UnityEngine.GUISkin DigerOyunlar;
    public UnityEngine.AudioClip Click;
 
    public void Start () {
    }
 
    public void Update () {
    }
 
    public void OnGUI () { 
        GUI.skin = GarajLvl_Menu; 
         if(GUI.Button (new Rect (Screen.width/1.3f,Screen.height/1.2f,Screen.width-Screen.width/1.3f,Screen.height/7),""))
           {
           // The lines after LoadLevel still run in this call, so the sound and time scale are
           // still set.
           Application.LoadLevel("garaj");
           audio.clip = Click;
           audio.Play();
           Time.timeScale = 1.0f;
           }
              
        GUI.skin = DigerOyunlar;
         if(GUI.Button (new Rect (Screen.width/60,Screen.height/1.2f,Screen.width-Screen.width/1.3f,Screen.height/7),""))
           {
           Application.OpenURL("https://play.google.com/store/apps/developer?id=CYDEVEX+yaz%C4%B1l%C4%B1m");
           audio.clip = Click;
           audio.Play();
           }
    }
}
