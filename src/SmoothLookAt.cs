/*
 * Turns this object to face target in LateUpdate, so it sees the target's position for the current
 * frame. It either eases toward the target or snaps straight to it. Start freezes any rigidbody's
 * rotation so physics does not turn the object against it.
 */
using System;
using UnityEngine;

[AddComponentMenu("Camera-Control/Smooth Look At")]
[Serializable]
public class SmoothLookAt : MonoBehaviour
{
    public Transform target;

    public float damping;

    public bool smooth;

    public SmoothLookAt()
    {
        damping = 6f;
        smooth = true;
    }

    public virtual void LateUpdate()
    {
        if (this.target)
        {
            if (smooth)
            {
                Quaternion _rotation = Quaternion.LookRotation(this.target.position - transform.position);
                // Covers deltaTime × damping of the remaining angle each frame, e.g. 0.02 × 6 =
                // 0.12.
                transform.rotation = Quaternion.Slerp(transform.rotation, _rotation, Time.deltaTime * damping);
            }
            else
            {
                transform.LookAt(this.target);
            }
        }
    }

    public virtual void Start()
    {
        if (rigidbody)
        {
            rigidbody.freezeRotation = true;
        }
    }
}
