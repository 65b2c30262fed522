/*
 * Spins the object about the world y axis at 120 degrees per second.
 */
using UnityEngine;

[System.Serializable]
public class Car_Rotation : UnityEngine.MonoBehaviour {
    public int Speed = 100;
 
    public void Start () {
    }
 
    public void Update ()
    {
    transform.Rotate(0, Time.deltaTime * 120, 0, Space.World);
    }
}
