/*
 * Destroys its own object DieTime seconds after its first Update. Each later Update schedules
 * another Kill, but the first one to fire ends them all.
 */
using System;
using UnityEngine;

[Serializable]
public class Shell : MonoBehaviour
{
    public int DieTime;

    public Shell()
    {
        DieTime = 6;
    }

    public virtual void Update()
    {
        Invoke("Kill",DieTime);
    }

    public virtual void Kill()
    {
        Destroy(gameObject);
    }
}
