/*
 * Holds three GUITexture references; each frame Update reads the integer stored under the lvl1
 * player preference, defaulting to 1, and the textures are not referenced by its methods.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class lvl_1_Star : MonoBehaviour
{
	public GUITexture lvl1_1yildiz;

	public GUITexture lvl1_2yildiz;

	public GUITexture lvl1_3yildiz;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		PlayerPrefs.GetInt("lvl1", 1);
	}
}
