/*
 * Rotates this object about Y at TurnSpeed degrees per second. The static rotate flag is shared by
 * every Spin, so setting it false stops them all.
 */
using System;
using UnityEngine;

[Serializable]
public class Spin : MonoBehaviour
{
    public int TurnSpeed;

    public Spin()
    {
        TurnSpeed = 8;
    }

    [NonSerialized]
    public static bool rotate = true;

    public virtual void Update()
    {
        if (Spin.rotate)
        {
            transform.Rotate(0, (1 * Time.deltaTime) * TurnSpeed, 0);
        }
    }
}
