/*
 * Quits the application when Escape is pressed. It also draws two skinned buttons with no label
 * near the bottom of the screen, and each one opens an external page.
 */
using System;
using UnityEngine;

[Serializable]
public class quit : MonoBehaviour
{
	public GUISkin RenmeToLogo;
	
	public GUISkin GooglePlayEkran;
	
	public void Start()
	{
	}

	public void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.Quit();
		}
	}

	public void OnGUI()
	{
		GUI.skin = RenmeToLogo;
		// Sizes scale with the screen: at 800 wide, x is 800/80 = 10 and width is 800 - 800/1.1 ≈
		// 73 pixels.
		if (GUI.Button(new Rect(Screen.width / 80, Screen.height / 1.2f, Screen.width - Screen.width / 1.1f, Screen.height / 6), string.Empty))
		{
			Application.OpenURL("http://www.gameportal.example/");
		}
		GUI.skin = GooglePlayEkran;
		if (GUI.Button(new Rect(Screen.width / 1.23f, Screen.height / 1.18f, Screen.width - Screen.width / 1.2f, Screen.height / 7), string.Empty))
		{
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.parkinggame");
		}
	}

	public virtual void Main()
	{
	}
}
