/*
 * Downloads the image at url and, once the request finishes, sets it as this renderer's main
 * texture.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class WWWReklam : UnityEngine.MonoBehaviour {
public string url = "http://static.adhost.example/unty/unityADS.png";
 
public IEnumerator Start ()
{
    WWW www = new WWW (url);
    yield return www;
    renderer.material.mainTexture = www.texture;
}   
}
