/*
 * Drives a four-wheel car from the keyboard and from on-screen touch pedals. Awake finds the pedal
 * GUITextures by object name, and Start sets the rigidbody's centre of mass from COM and gets the
 * steering components on "Direksiyon". Each frame Update works out speed and engine RPM and calls
 * ShiftGears. It then reads throttle and brake, steers the front wheels from DireksiyonAndroid,
 * sets the sound pitch and applies torque. The OnGUI toggle switches which of ilerivites and
 * gerivites is active, and Update reads that to pick forward or reverse gas.
 */
using System;
using UnityEngine;

[AddComponentMenu("Vehicle/CarControl")]
[Serializable]
public class CarControl : MonoBehaviour
{
    public WheelCollider Wheel_FL;

    public WheelCollider Wheel_FR;

    public WheelCollider Wheel_RL;

    public WheelCollider Wheel_RR;

    /// <summary>
    /// Indexed by CurrentGear, and Update divides by the current entry, so the array must be
    /// non-empty and CurrentGear must stay in range.
    /// </summary>
    public float[] GearRatio;

    public int CurrentGear;

    public float EngineTorque;

    public float MaxEngineRPM;

    public float MinEngineRPM;

    public float SteerAngle;

    public Transform COM;

    public float Speed;

    public float maxSpeed;

    private float EngineRPM;

    private float motorInput;

    public int MotorInputTocuh;

    public GUITexture GasButton;

    public GUITexture breakeButton;

    public GUITexture GasButton1;

    public GUITexture breakeButton1;

    public bool toggleBool;

    public GUISkin tgskin;

    public GUITexture ilerivites;

    public GUITexture gerivites;

    private Direksiyon direksiyon;

    private DireksiyonAndroid direksiyonAndroid;

    public CarControl()
    {
        EngineTorque = 300f;
        MaxEngineRPM = 3000f;
        MinEngineRPM = 1000f;
        SteerAngle = 10;
        maxSpeed = 100;
        toggleBool = true;
    }

    public virtual void Awake()
    {
        GasButton = GameObject.Find("Gas_Pedal").guiTexture;
        breakeButton = GameObject.Find("Brake_Pedal").guiTexture;
        GasButton1 = GameObject.Find("Gas_Pedal_N").guiTexture;
        breakeButton1 = GameObject.Find("Brake_Pedal_N").guiTexture;
        ilerivites = GameObject.Find("ileri_w").guiTexture;
        gerivites = GameObject.Find("geri_s").guiTexture;
        // Only the pressed-state textures start hidden, and Update shows them while a touch moves
        // over the matching unpressed texture.
        GasButton.active = false;
        breakeButton.active = false;
    }

    public virtual void Start()
    {
        gerivites.active = false;
        ilerivites.active = true;
        // COM's local position is scaled per axis by this object's scale, e.g. (0, -0.5, 0.2) at
        // scale 2 gives (0, -1, 0.4).
        rigidbody.centerOfMass = new Vector3(COM.localPosition.x * transform.localScale.x, COM.localPosition.y * transform.localScale.y, COM.localPosition.z * transform.localScale.z);
        direksiyon = GameObject.Find("Direksiyon").GetComponent<Direksiyon>();
        direksiyonAndroid = GameObject.Find("Direksiyon").GetComponent<DireksiyonAndroid>();
    }

    public virtual void Update()
    {
        // Metres per second times 3.6 gives km/h, the value compared with maxSpeed below.
        Speed = rigidbody.velocity.magnitude * 3.6f;
        // Drag grows with speed: 20 m/s gives 0.2.
        rigidbody.drag = rigidbody.velocity.magnitude / 100;
        // Average front-wheel rpm times the current ratio, e.g. 500 at ratio 4 gives 2000.
        // ShiftGears reads this, so it must be set before that call.
        EngineRPM = ((Wheel_FL.rpm + Wheel_FR.rpm) / 2) * GearRatio[CurrentGear];
        ShiftGears();
        // The keyboard axis sets the default, and a matching touch below overrides it. Any touch
        // that ends anywhere on screen resets the throttle to 0.
        motorInput = Input.GetAxis("Vertical");
        foreach (Touch touch in Input.touches)
        {
            // Start and OnGUI keep exactly one of ilerivites and gerivites active, so a gas touch
            // gives +1 in one mode and -1 in the other.
            if (ilerivites.active)
            {
                if (touch.phase == TouchPhase.Moved && GasButton1.HitTest(touch.position))
                {
                    motorInput = 1;
                    GasButton.active = true;
                }
                else if (touch.phase == TouchPhase.Ended && GasButton != null)
                {
                    motorInput = 0;
                    GasButton.active = false;
                }
            }

            if (gerivites.active)
            {
                if (touch.phase == TouchPhase.Moved && GasButton1.HitTest(touch.position))
                {
                    motorInput = -1;
                    GasButton.active = true;
                }
                else if (touch.phase == TouchPhase.Ended && GasButton != null)
                {
                    motorInput = 0;
                    GasButton.active = false;
                }
            }

            // A brake touch holds 100 on both front wheels, and any ended touch releases it.
            if (touch.phase == TouchPhase.Moved && breakeButton1.HitTest(touch.position))
            {
                Wheel_FL.brakeTorque = 100;
                Wheel_FR.brakeTorque = 100;
                breakeButton.active = true;
            }
            else if (touch.phase == TouchPhase.Ended && breakeButton != null)
            {
                Wheel_FL.brakeTorque = 0;
                Wheel_FR.brakeTorque = 0;
                breakeButton.active = false;
            }
        }

        // Skipped when no DireksiyonAndroid was found. A steering value of 75 gives -SteerAngle,
        // which is -10 degrees by default.
        if (direksiyonAndroid)
        {
            Wheel_FL.steerAngle = -direksiyonAndroid.EgimiAl() * SteerAngle / 75;
            Wheel_FR.steerAngle = -direksiyonAndroid.EgimiAl() * SteerAngle / 75;
        }

        // Pitch starts at 1 and is capped at 2: 1500 out of a 3000 maximum gives 1.5.
        audio.pitch = Mathf.Abs(EngineRPM / MaxEngineRPM) + 1.0f;
        if (audio.pitch > 2.0f)
        {
            audio.pitch = 2.0f;
        }

        // Front-wheel drive: at full throttle each wheel gets EngineTorque divided by the ratio,
        // e.g. 300 / 4 = 75, and torque is cut to 0 above maxSpeed.
        if (Speed <= maxSpeed)
        {
            Wheel_FL.motorTorque = (EngineTorque / GearRatio[CurrentGear]) * motorInput;
            Wheel_FR.motorTorque = (EngineTorque / GearRatio[CurrentGear]) * motorInput;
        }
        else
        {
            Wheel_FL.motorTorque = 0;
            Wheel_FR.motorTorque = 0;
        }

        // The rear wheels drag at 30 whenever the throttle is zero or in reverse. When reached,
        // the else test is always true.
        if (motorInput <= 0)
        {
            Wheel_RL.brakeTorque = 30;
            Wheel_RR.brakeTorque = 30;
        }
        else if (motorInput >= 0)
        {
            Wheel_RL.brakeTorque = 0;
            Wheel_RR.brakeTorque = 0;
        }

        // The Jump key writes the same front brakeTorque fields as the touch brake, so whichever
        // runs last in a frame wins.
        if (Input.GetButtonDown("Jump"))
        {
            Wheel_FL.brakeTorque = 100;
            Wheel_FR.brakeTorque = 100;
        }

        if (Input.GetButtonUp("Jump"))
        {
            Wheel_FL.brakeTorque = 0;
            Wheel_FR.brakeTorque = 0;
        }
    }

    /// <summary>
    /// Checked (toggleBool true) means forward gas and unchecked means reverse. The rect scales
    /// with the screen: on 1120x700 it starts at (40, 200).
    /// </summary>
    public virtual void OnGUI()
    {
        GUI.skin = tgskin;
        bool newToggle = GUI.Toggle(new Rect(Screen.width / 28, Screen.height / 3.5f, Screen.width - Screen.width / 1.13f, Screen.height / 3), toggleBool, string.Empty);
        if (newToggle != toggleBool)
        {
            if (!newToggle)
            {
                Debug.Log("Toggle was enabled");
                gerivites.active = true;
                ilerivites.active = false;
            }
            else
            {
                Debug.Log("Toggle was disabled");
                gerivites.active = false;
                ilerivites.active = true;
            }

            toggleBool = newToggle;
        }
    }

    /// <summary>
    /// Picks a new gear only when EngineRPM leaves the MinEngineRPM..MaxEngineRPM band, testing
    /// each ratio against Wheel_FL's rpm alone. If no ratio fits, CurrentGear stays as it is.
    /// </summary>
    public virtual void ShiftGears()
    {
        int appropriateGear;
        if (EngineRPM >= MaxEngineRPM)
        {
            appropriateGear = CurrentGear;
            // Takes the lowest index that brings the product below the maximum: ratios {4, 3, 2},
            // max 3000, 900 rpm gives 3600 (fails), then 2700, so gear 1.
            for (int i = 0; i < GearRatio.Length; i++)
            {
                if (Wheel_FL.rpm * GearRatio[i] >= MaxEngineRPM)
                {
                    continue;
                }

                appropriateGear = i;
                break;
            }

            CurrentGear = appropriateGear;
        }

        if (EngineRPM <= MinEngineRPM)
        {
            appropriateGear = CurrentGear;
            // Takes the highest index that keeps the product above the minimum: ratios {4, 3, 2},
            // min 1000, 400 rpm gives 800 (fails), then 1200, so gear 1.
            for (int j = GearRatio.Length - 1; j >= 0; j--)
            {
                if (Wheel_FL.rpm * GearRatio[j] <= MinEngineRPM)
                {
                    continue;
                }

                appropriateGear = j;
                break;
            }

            CurrentGear = appropriateGear;
        }
    }
}
