/*
 * Right-arrow button: its GUITexture swaps to ExitHover under the mouse, and each click raises the
 * static arrow_Kontrol.arrow by one.
 */
using UnityEngine;

[System.Serializable]
public class SagButton : UnityEngine.MonoBehaviour {
	public UnityEngine.Texture2D ExitNormal;
    public UnityEngine.Texture2D ExitHover;
 
    public void Start () {
    }
 
    public void OnMouseEnter () {
         guiTexture.texture = ExitHover;
    }
 
    public void OnMouseExit () {
          guiTexture.texture = ExitNormal;
    }
 
    public void OnMouseDown() {
  			arrow_Kontrol.arrow ++;
    }
}
