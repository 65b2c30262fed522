/*
 * Shows CarAndroid_Text once fewer than ReklamAni seconds remain of a 120-second count from scene
 * load; nothing hides it again.
 */
using UnityEngine;

[System.Serializable]
public class LevelMenu_Reklam : UnityEngine.MonoBehaviour {
    public static float CarAndroid_Zaman;
    public int CarAndroid_time;
    public UnityEngine.GUITexture CarAndroid_Text;
    public int ReklamAni;
 
    public void Start () {
    CarAndroid_Zaman = 120;
    CarAndroid_Text.active = false;
    }
 
    public void Update () {
    // The cast truncates, so with ReklamAni at 30 the text appears just after 90 seconds.
    CarAndroid_time = (int)(CarAndroid_Zaman - Time.timeSinceLevelLoad);
    if(CarAndroid_time < ReklamAni) CarAndroid_Text.active = true; 
    }
}
