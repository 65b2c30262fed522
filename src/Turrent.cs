/*
 * Spawns a clone of Bullet every fireRate seconds at the object named "Spawn", with a random
 * rotation. It pushes each clone with only 100 force along this object's forward.
 */
using System;
using UnityEngine;

[Serializable]
public class Turrent : MonoBehaviour
{
    public float fireRate;

    private float nextFire;

    public Transform Bullet;

    public Turrent()
    {
        fireRate = 0.1f;
    }

    public virtual void Update()
    {
        if (Time.time > nextFire)
        {
            // At most one shot per frame, so frame rate limits the real firing rate.
            nextFire = Time.time + fireRate;
            Transform _Instance = (Transform)Instantiate(Bullet, GameObject.Find("Spawn").transform.position, UnityEngine.Random.rotation);
            _Instance.rigidbody.AddForce(transform.forward * 100);
        }
    }
}
