/*
 * Declares an empty component with no fields or per-frame logic.
 */
using UnityEngine;

[System.Serializable]
public class Modifiye_Kontrol : UnityEngine.MonoBehaviour {
}
