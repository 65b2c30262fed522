/*
 * Draws one texture at a rectangle laid out for an 800x600 screen, rescaled to the real resolution
 * on each GUI pass, and logs mouse clicks.
 */
using System;
using UnityEngine;

[Serializable]
public class sabittexture_cop : MonoBehaviour
{
	public Texture aTexture;

	public void OnGUI()
	{
		GUI.DrawTexture(ResizeGUITexture(new Rect(40, 450, 60, 140)), aTexture);
		if (Input.GetMouseButtonDown(0))
		{
			Debug.Log("Pressed left click.");
		}
		else if (Input.GetMouseButtonUp(1))
		{
			Debug.Log("Pressed right click.");
		}
	}

	/// <summary>
	/// Each coordinate is divided by the 800x600 reference and multiplied by the live screen size,
	/// so at 1600x1200, (40, 450, 60, 140) becomes (80, 900, 120, 280).
	/// </summary>
	public virtual Rect ResizeGUITexture(Rect _rect)
	{
		var widthRatio = _rect.width / 800;
		var width = widthRatio * Screen.width;
		var heightRatio = _rect.height / 600;
		var height = heightRatio * Screen.height;
		var x = _rect.x / 800 * Screen.width;
		var y = _rect.y / 600 * Screen.height;
		return new Rect(x, y, width, height);
	}

	public virtual void Main()
	{
	}
}
