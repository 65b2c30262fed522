/*
 * Waits four seconds of scaled time after the scene starts, then loads the "menupu3" scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class introgecis : MonoBehaviour {

	public void Start ()
	{
		StartCoroutine(Gecis());
	}

	public IEnumerator Gecis ()
	{
		yield return new WaitForSeconds(4);
		Application.LoadLevel("menupu3");

	}
}
