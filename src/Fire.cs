/*
 * Spawns a clone of Bullet every fireRate seconds at the object named "Car", with a random
 * rotation. It pushes each clone with 2000 force along this object's forward.
 */
using System;
using UnityEngine;

[Serializable]
public class Fire : MonoBehaviour
{
    public float fireRate;

    private float nextFire;

    public Transform Bullet;

    public Fire()
    {
        fireRate = 0.1f;
    }

    public virtual void Update()
    {
        if (Time.time > nextFire)
        {
            // Fires at most once per frame, so at low frame rates the real rate is slower than
            // fireRate.
            nextFire = Time.time + fireRate;
            Transform _Instance = (Transform)Instantiate(Bullet, GameObject.Find("Car").transform.position, UnityEngine.Random.rotation);
            _Instance.rigidbody.AddForce(transform.forward * 2000);
        }
    }
}
