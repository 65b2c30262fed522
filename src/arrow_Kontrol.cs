/*
 * Switches the level menu between two pages using the static arrow. A value of 1 shows lvl_1_10,
 * slider1 and the right arrow; 2 shows lvl_11_20, slider2 and the left arrow.
 */
using UnityEngine;

[System.Serializable]
public class arrow_Kontrol : UnityEngine.MonoBehaviour {
	public UnityEngine.GUITexture ArrowSag;
    public UnityEngine.GUITexture ArrowSol;
    public UnityEngine.GameObject lvl_1_10;
    public UnityEngine.GameObject lvl_11_20;
    public UnityEngine.GUITexture slider1;
    public UnityEngine.GUITexture slider2;
 
    /// <summary>
    /// Static, so SagButton and solbutton change it directly. Start does not reset it, and values
    /// other than 1 or 2 leave the page as last shown.
    /// </summary>
    public static int arrow = 1;
    public void Start () {
    ArrowSol.active = false;
    ArrowSag.active = true;
    lvl_11_20.active = false;
    lvl_1_10.active = true;
    slider1.active = true;
    slider2.active = false;
    }
 
    public void Update () {
    if(arrow == 2)
    {
    ArrowSag.active = false;
    ArrowSol.active = true;
    lvl_11_20.active = true;
    lvl_1_10.active = false;
    slider1.active = false;
    slider2.active = true;
    }
    
    if(arrow == 1)
    {
    ArrowSol.active = false;
    ArrowSag.active = true;
    lvl_11_20.active = false;
    lvl_1_10.active = true;
    slider1.active = true;
    slider2.active = false;
    }
    }
}
