/*
 * Toggles a trailer hitch when F is pressed, if the "guide" and "hook" objects are less than 0.3
 * units apart. It connects the trailer when the guide's rigidbody is not kinematic and disconnects
 * it when it is.
 */
using System;
using UnityEngine;

[Serializable]
public class Connet_t : MonoBehaviour
{
    private bool connectPhase;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // GetKeyDown is true only in the frame the key goes down, so connectPhase is set on that
        // frame and cleared on any frame without a press.
        if (Input.GetKeyDown(KeyCode.F))
        {
            if (!connectPhase)
            {
                // Both tags must exist in the scene, because their transforms are read directly.
                GameObject _guide = GameObject.FindGameObjectWithTag("guide");
                GameObject _hook = GameObject.FindGameObjectWithTag("hook");
                float _distance = Vector3.Distance(_guide.transform.position, _hook.transform.position);
                if (_distance < 0.3f)
                {
                    if (!_guide.rigidbody.isKinematic)
                    {
                        _guide.GetComponent<Guide>().MakeConnection();
                    }
                    else
                    {
                        _guide.GetComponent<Guide>().DisconnectTrailer();
                    }
                }

                connectPhase = true;
            }
        }
        else
        {
            connectPhase = false;
        }
    }
}
