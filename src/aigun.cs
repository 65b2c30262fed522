/*
 * Aims at and shoots the object tagged "Car". Start stores that object's transform. Each frame
 * Update eases this object toward it and, while it is within chaseRange, passes the whole elapsed
 * second to Shoot. Shoot fires a bullet from FirePoint at most once per second.
 */
using System;
using UnityEngine;

[Serializable]
public class aigun : MonoBehaviour
{
    public Transform FirePoint;

    public Transform target;

    public float damp;

    public Transform bullet;

    public int savedTime;

    public int chaseRange;

    public aigun()
    {
        damp = 1f;
        chaseRange = 30;
    }

    public virtual void Start()
    {
        // This line needs a "Car"-tagged object to exist when Start runs.
        this.target = GameObject.FindWithTag("Car").transform;
    }

    public virtual void Update()
    {
        if (this.target)
        {
            float _distance = Vector3.Distance(this.target.position, transform.position);
            Quaternion _rotation = Quaternion.LookRotation(this.target.position - transform.position);
            // Covers deltaTime × damp of the remaining angle each frame, e.g. 0.02 with damp 1.
            transform.rotation = Quaternion.Slerp(transform.rotation, _rotation, Time.deltaTime * damp);
            int _second = (int) Time.time;
            // Seconds that are multiples of 150 are skipped: Time.time 300.4 gives 300 % 150 = 0,
            // so no shot during that second.
            int _remainder = _second % 150;
            if (_distance < chaseRange && _remainder != 0)
            {
                Shoot(_second);
            }
        }
    }

    public virtual void Shoot(int second)
    {
        // savedTime keeps the last second fired, e.g. 151 until 152 begins.
        if (second != savedTime)
        {
            Transform _Instance = (Transform) Instantiate(bullet, FirePoint.position, UnityEngine.Random.rotation);
            _Instance.rigidbody.AddForce(transform.forward * 2000);
            savedTime = second;
        }
    }

    public virtual void OnDrawGizmosSelected()
    {
        Gizmos.color = Color.red;
        // Shows the firing radius in the editor while the object is selected.
        Gizmos.DrawWireSphere(transform.position, chaseRange);
    }
}
