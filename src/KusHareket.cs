/*
 * Banks and turns this object each frame from a steering value, using Direksiyon while it is
 * enabled and DireksiyonAndroid otherwise. It also moves the object forward 5 units per second and
 * keeps it at height 0.
 */
using System;
using UnityEngine;

[Serializable]
public class KusHareket : MonoBehaviour
{
    private Direksiyon direksiyon;

    private DireksiyonAndroid direksiyonAndroid;

    public virtual void Start()
    {
        direksiyon = GameObject.Find("Direksiyon").GetComponent<Direksiyon>();
        direksiyonAndroid = GameObject.Find("Direksiyon").GetComponent<DireksiyonAndroid>();
    }

    public virtual void Update()
    {
        if (direksiyon != null && direksiyon.enabled)
        {
            // Roll is the value times 6/50, so 50 gives 6 degrees. The added yaw of -value/200 per
            // frame (-0.25 degrees at 50) depends on frame rate.
            transform.eulerAngles = new Vector3(0, transform.eulerAngles.y, direksiyon.EgimiAl() * 6 / 50);
            transform.Rotate(new Vector3(0, -direksiyon.EgimiAl() * 1 / 200f , 0));
        }
        else if (direksiyonAndroid != null)
        {
            transform.eulerAngles = new Vector3(0, transform.eulerAngles.y, direksiyonAndroid.EgimiAl() * 6 / 50);
            transform.Rotate(new Vector3(0, -direksiyonAndroid.EgimiAl() * 1 / 200f , 0));
        }

        transform.Translate(Vector3.forward * 5 * Time.deltaTime);
        var _position = transform.position;
        // The height is pinned after moving, so any tilt in forward never lifts or sinks the
        // object.
        _position.y = 0;
        transform.position = _position;
    }
}
