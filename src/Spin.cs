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
        bool _rotate = true;
        // Clearing the shared static rotate stops every Spin object at once.
        if (Spin.rotate == _rotate)
        {
            transform.Rotate(0, (1 * Time.deltaTime) * TurnSpeed, 0);
        }
    }
}
