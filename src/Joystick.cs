using System;
using UnityEngine;

// The touch pad: a GUI texture that counts the taps of the touch on it.
[Serializable]
[RequireComponent(typeof(GUITexture))]
public class Joystick : MonoBehaviour
{
	// The tap count of the touch on the pad this frame, 0 when none.
	public int tapCount;

	public virtual void Update()
	{
		this.tapCount = 0;
		foreach (Touch touch in Input.touches)
		{
			if (this.guiTexture.HitTest(touch.position))
			{
				this.tapCount = touch.tapCount;
			}
		}
	}
}
