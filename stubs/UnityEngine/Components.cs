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
		public byte[] bytes = new byte[0];

		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		// Keeps the bytes; a PNG's size is read from its header.
		public bool LoadImage(byte[] data)
		{
			bytes = data;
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
		public Color color = Color.white;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material();

		internal override Component Copy()
		{
			Renderer r = (Renderer)base.Copy();
			r.material = new Material { name = material.name, mainTexture = material.mainTexture, color = material.color };
			return r;
		}
	}

	public class GUIElement : Behaviour
	{
	}

	public class GUITexture : GUIElement
	{
		public Texture texture;
		public Color color = Color.white;

		// Pixels added to the rectangle that the object's position and scale give in viewport units.
		public Rect pixelInset;

		public Rect GetScreenRect()
		{
			Vector3 p = transform.position, s = transform.localScale;
			float w = s.x * Screen.width, h = s.y * Screen.height;
			return new Rect(p.x * Screen.width - w / 2 + pixelInset.x, p.y * Screen.height - h / 2 + pixelInset.y, w + pixelInset.width, h + pixelInset.height);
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
		public string name = "";
		public GUIStyleState normal = new GUIStyleState();
		public GUIStyleState onNormal = new GUIStyleState();
		public GUIStyleState hover = new GUIStyleState();
		public GUIStyleState active = new GUIStyleState();

		// A style named in the skin.
		public static implicit operator GUIStyle(string name)
		{
			return new GUIStyle { name = name };
		}
	}

	public class GUISkin : Object
	{
		public GUIStyle button = new GUIStyle();
		public GUIStyle label = new GUIStyle();
		public GUIStyle box = new GUIStyle();
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float pitch = 1;
		public float volume = 1;
		public bool loop;

		// What this source played, in order: the host's record of the sound.
		public readonly List<AudioClip> played = new List<AudioClip>();

		public bool isPlaying { get; private set; }

		public void Play()
		{
			played.Add(clip);
			isPlaying = true;
		}

		public void PlayOneShot(AudioClip clip)
		{
			played.Add(clip);
		}

		public void Stop()
		{
			isPlaying = false;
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
		public static bool pause;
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
