// A stand-in for the Unity engine: GUI elements, textures, materials, sound and cameras. Nothing is drawn or heard.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture : Object
	{
		public int width;
		public int height;
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		// A PNG's size is read from its header.
		public bool LoadImage(byte[] data)
		{
			if (data.Length >= 24 && data[1] == 'P' && data[2] == 'N' && data[3] == 'G')
			{
				width = data[16] << 24 | data[17] << 16 | data[18] << 8 | data[19];
				height = data[20] << 24 | data[21] << 16 | data[22] << 8 | data[23];
			}
			return data.Length > 0;
		}
	}

	public class Material : Object
	{
		public Texture mainTexture;
	}

	public class Renderer : Component
	{
		public Material material = new Material();

		internal override Component Copy()
		{
			Renderer r = (Renderer)base.Copy();
			r.material = new Material { name = material.name, mainTexture = material.mainTexture };
			return r;
		}
	}

	public class GUIElement : Behaviour
	{
	}

	public class GUITexture : GUIElement
	{
		public Texture texture;

		public Rect GetScreenRect()
		{
			Vector3 p = transform.position, s = transform.localScale;
			float w = s.x * Screen.width, h = s.y * Screen.height;
			return new Rect(p.x * Screen.width - w / 2, p.y * Screen.height - h / 2, w, h);
		}

		// The point is in screen pixels, y up, as Input gives it.
		public bool HitTest(Vector3 screenPosition)
		{
			return GetScreenRect().Contains(screenPosition);
		}
	}

	public class GUIText : GUIElement
	{
		public string text = "";
	}

	public class GUIStyleState
	{
		public Texture2D background;
	}

	public class GUIStyle
	{
		public GUIStyleState onNormal = new GUIStyleState();

		// A style named in the skin.
		public static implicit operator GUIStyle(string name)
		{
			return new GUIStyle();
		}
	}

	public class GUISkin : Object
	{
		public GUIStyle button = new GUIStyle();
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float pitch = 1;

		// What this source played, in order: the host's record of the sound.
		public readonly List<AudioClip> played = new List<AudioClip>();

		public void Play()
		{
			played.Add(clip);
		}

		public void PlayOneShot(AudioClip clip)
		{
			played.Add(clip);
		}

		internal override Component Copy()
		{
			AudioSource a = (AudioSource)base.Copy();
			typeof(AudioSource).GetField("played").SetValue(a, new List<AudioClip>());
			return a;
		}
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60;

		// The first enabled camera tagged MainCamera on an active object.
		public static Camera main
		{
			get
			{
				foreach (GameObject o in GameObject.FindGameObjectsWithTag("MainCamera"))
				{
					Camera c = o.camera;
					if (c != null && c.enabled)
						return c;
				}
				return null;
			}
		}

		// A perspective ray from the camera through the screen point (pixels, y up).
		public Ray ScreenPointToRay(Vector3 p)
		{
			float t = Mathf.Tan(fieldOfView * Mathf.Deg2Rad / 2), h = Screen.height / 2f;
			Vector3 d = new Vector3((p.x - Screen.width / 2f) / h * t, (p.y - h) / h * t, 1);
			return new Ray(transform.position, transform.rotation * d);
		}
	}

	public static class Debug
	{
		// What was logged, in order.
		public static readonly List<string> messages = new List<string>();

		public static void Log(object message)
		{
			messages.Add(message == null ? "Null" : message.ToString());
			Console.Error.WriteLine(message);
		}
	}

	public static class Gizmos
	{
		public static Color color;

		public static void DrawWireSphere(Vector3 center, float radius)
		{
		}
	}
}
