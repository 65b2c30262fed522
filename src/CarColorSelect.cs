/*
 * Shows the car color saved by the color picker. Start calls Main, which loads ad from the
 * PlayerPrefs key "CarColorSelect". Update then turns on only the color object whose number equals
 * ad and turns the other ten off. The key is written by CarColorChange, whose select button saves
 * a number from 1 to 11.
 */
using UnityEngine;

[System.Serializable]
public class CarColorSelect : UnityEngine.MonoBehaviour {
    /// <summary>
    /// color_1 to color_11 are the objects switched by ad, and Update keeps one of them active.
    /// </summary>
    public UnityEngine.GameObject color_1;
    public UnityEngine.GameObject color_2;
    public UnityEngine.GameObject color_3;
    public UnityEngine.GameObject color_4;
    public UnityEngine.GameObject color_5;
    public UnityEngine.GameObject color_6;
    public UnityEngine.GameObject color_7;
    public UnityEngine.GameObject color_8;
    public UnityEngine.GameObject color_9;
    public UnityEngine.GameObject color_10;
    public UnityEngine.GameObject color_11;
    /// <summary>
    /// Number of the color object to show, from 1 to 11. Main overwrites this inspector default at
    /// Start, and a value outside that range matches no branch in Update, so every object keeps its
    /// last state.
    /// </summary>
    public int ad = 1;
 
    /// <summary>
    /// Start runs before the first Update, so ad already holds the saved number when the objects
    /// are first switched.
    /// </summary>
    public void Start () {
    Main();
    }
 
    /// <summary>
    /// Sets all eleven flags every frame. ad is written only in Main here, so after the first frame
    /// the same state is applied again.
    /// </summary>
    public void Update () {
    // Example: if the picker saved 7, ad is 7, only the seventh block matches, and color_7 is the
    // one object left on.
    if(ad == 1)  
    {
    color_1.active = true;
    color_2.active = false;
    color_3.active = false;
    color_4.active = false;
    color_5.active = false;
    color_6.active = false;
    color_7.active = false;
    color_8.active = false;
    color_9.active = false;
    color_10.active = false;
    color_11.active = false;
    }
    if(ad == 2)  
    {
    color_1.active = false;
    color_2.active = true;
    color_3.active = false;
    color_4.active = false;
    color_5.active = false;
    color_6.active = false;
    color_7.active = false;
    color_8.active = false;
    color_9.active = false;
    color_10.active = false;
    color_11.active = false;
    }
    if(ad == 3)  
    {
    color_1.active = false;
    color_2.active = false;
    color_3.active = true;
    color_4.active = false;
    color_5.active = false;
    color_6.active = false;
    color_7.active = false;
    color_8.active = false;
    color_9.active = false;
    color_10.active = false;
    color_11.active = false;
    }
    if(ad == 4)  
    {
    color_1.active = false;
    color_2.active = false;
    color_3.active = false;
    color_4.active = true;
    color_5.active = false;
    color_6.active = false;
    color_7.active = false;
    color_8.active = false;
    color_9.active = false;
    color_10.active = false;
    color_11.active = false;
    }
    if(ad == 5)  
    {
    color_1.active = false;
    color_2.active = false;
    color_3.active = false;
    color_4.active = false;
    color_5.active = true;
    color_6.active = false;
    color_7.active = false;
    color_8.active = false;
    color_9.active = false;
    color_10.active = false;
    color_11.active = false;
    }
    if(ad == 6)  
    {
    color_1.active = false;
    color_2.active = false;
    color_3.active = false;
    color_4.active = false;
    color_5.active = false;
    color_6.active = true;
    color_7.active = false;
    color_8.active = false;
    color_9.active = false;
    color_10.active = false;
    color_11.active = false;
    }
    if(ad == 7)  
    {
    color_1.active = false;
    color_2.active = false;
    color_3.active = false;
    color_4.active = false;
    color_5.active = false;
    color_6.active = false;
    color_7.active = true;
    color_8.active = false;
    color_9.active = false;
    color_10.active = false;
    color_11.active = false;
    }
    if(ad == 8)  
    {
    color_1.active = false;
    color_2.active = false;
    color_3.active = false;
    color_4.active = false;
    color_5.active = false;
    color_6.active = false;
    color_7.active = false;
    color_8.active = true;
    color_9.active = false;
    color_10.active = false;
    color_11.active = false;
    }
    if(ad == 9)  
    {
    color_1.active = false;
    color_2.active = false;
    color_3.active = false;
    color_4.active = false;
    color_5.active = false;
    color_6.active = false;
    color_7.active = false;
    color_8.active = false;
    color_9.active = true;
    color_10.active = false;
    color_11.active = false;
    }
    if(ad == 10)  
    {
    color_1.active = false;
    color_2.active = false;
    color_3.active = false;
    color_4.active = false;
    color_5.active = false;
    color_6.active = false;
    color_7.active = false;
    color_8.active = false;
    color_9.active = false;
    color_10.active = true;
    color_11.active = false;
    }
    if(ad == 11)  
    {
    color_1.active = false;
    color_2.active = false;
    color_3.active = false;
    color_4.active = false;
    color_5.active = false;
    color_6.active = false;
    color_7.active = false;
    color_8.active = false;
    color_9.active = false;
    color_10.active = false;
    color_11.active = true;
    }
    }
   
 /// <summary>
 /// Start calls Main. When
 /// "CarColorSelect" is saved, every GetInt returns that same stored value. When nothing is saved,
 /// each call returns its own default, so ad ends at 11.
 /// </summary>
 public void Main ()
    {
    // All eleven calls read the one key. With a saved 4, each call returns 4, so ad is 4 after
    // this line and the rest change nothing.
    ad = PlayerPrefs.GetInt("CarColorSelect",1); 
    ad = PlayerPrefs.GetInt("CarColorSelect",2); 
    ad = PlayerPrefs.GetInt("CarColorSelect",3); 
    ad = PlayerPrefs.GetInt("CarColorSelect",4); 
    ad = PlayerPrefs.GetInt("CarColorSelect",5); 
    ad = PlayerPrefs.GetInt("CarColorSelect",6); 
    ad = PlayerPrefs.GetInt("CarColorSelect",7); 
    ad = PlayerPrefs.GetInt("CarColorSelect",8); 
    ad = PlayerPrefs.GetInt("CarColorSelect",9); 
    ad = PlayerPrefs.GetInt("CarColorSelect",10);
    // With no saved key this default wins, so ad is 11 and Update shows color_11 until the player
    // picks and saves a color.
    ad = PlayerPrefs.GetInt("CarColorSelect",11); 
    }
}
