/*
 * Couples the suspension of two wheels so the car body resists rolling. Each physics step it
 * measures how far each wheel's spring has travelled and pushes the body up on one wheel and down
 * on the other, in proportion to the difference times AntiRoll. A wheel that is off the ground
 * counts as fully extended and gets no force.
 */
using System;
using UnityEngine;

[AddComponentMenu("Vehicle/AntiRollBar")]
[Serializable]
public class AntiRollBar : MonoBehaviour
{
    public WheelCollider WheelL;

    public WheelCollider WheelR;

    public float AntiRoll;

    public AntiRollBar()
    {
        AntiRoll = 5000f;
    }

    public virtual void FixedUpdate()
    {
        WheelHit _hit;
        // Travel runs from 0 with the spring fully compressed to 1 with it fully extended, so a
        // wheel with no ground hit keeps 1.
        float _travelL = 1.0f;
        float _travelR = 1.0f;
        bool _groundedL = WheelL.GetGroundHit(out _hit);
        if (_groundedL)
        {
            _travelL = ((-WheelL.transform.InverseTransformPoint(_hit.point).y) - WheelL.radius) / WheelL.suspensionDistance;
        }

        bool _groundedR = WheelR.GetGroundHit(out _hit);
        if (_groundedR)
        {
            _travelR = ((-WheelR.transform.InverseTransformPoint(_hit.point).y) - WheelR.radius) / WheelR.suspensionDistance;
        }

        // For example, left travel 0.2 and right travel 0.6 at 5000 give -2000, so the left wheel
        // is pushed up by 2000 and the right one down by 2000.
        float _antiRollForce = (_travelL - _travelR) * AntiRoll;
        if (_groundedL)
        {
            rigidbody.AddForceAtPosition(WheelL.transform.up * -_antiRollForce, WheelL.transform.position);
        }

        if (_groundedR)
        {
            rigidbody.AddForceAtPosition(WheelR.transform.up * _antiRollForce, WheelR.transform.position);
        }
    }
}
