// A stand-in for the Unity engine: time, screen, input, immediate-mode GUI, scenes, saved preferences,
// coroutine yields and downloads. The host (Host.cs) sets the input and steps time; nothing is drawn.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime;
		public static float time;
		public static float timeSinceLevelLoad;
		public static float timeScale = 1;
		public static float fixedDeltaTime = 0.02f;
	}

	public static class Screen
	{
		public static int width = 800;
		public static int height = 480;
	}

	public enum KeyCode
	{
		Space,
		Escape,
		F,
		R,
		F1
	}

	public enum TouchPhase
	{
		Began,
		Moved,
		Ended,
		Canceled
	}

	public struct Touch
	{
		public int fingerId;
		public Vector2 position;
		public TouchPhase phase;
		public int tapCount;
	}

	// What the host feeds in: the sets of this frame are cleared by the host after the frame.
	public static class Input
	{
		internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
		internal static readonly HashSet<int> mouseDown = new HashSet<int>(), mouseUp = new HashSet<int>();
		internal static readonly Dictionary<string, KeyCode> buttons = new Dictionary<string, KeyCode> { { "Jump", KeyCode.Space } };

		public static Vector3 mousePosition;
		public static Touch[] touches = new Touch[0];

		public static float GetAxis(string name)
		{
			float v;
			return axes.TryGetValue(name, out v) ? v : 0;
		}

		public static bool GetKey(KeyCode key) { return held.Contains(key); }
		public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
		public static bool GetKeyUp(KeyCode key) { return up.Contains(key); }
		public static bool GetButton(string name) { return GetKey(buttons[name]); }
		public static bool GetButtonDown(string name) { return GetKeyDown(buttons[name]); }
		public static bool GetButtonUp(string name) { return GetKeyUp(buttons[name]); }
		public static bool GetMouseButtonDown(int button) { return mouseDown.Contains(button); }
		public static bool GetMouseButtonUp(int button) { return mouseUp.Contains(button); }
	}

	// A 2D affine map of GUI points: x' = m00 x + m01 y + m03, y' = m10 x + m11 y + m13.
	public struct Matrix4x4
	{
		public float m00, m01, m03, m10, m11, m13;

		public static Matrix4x4 identity { get { return new Matrix4x4 { m00 = 1, m11 = 1 }; } }

		public static Matrix4x4 operator *(Matrix4x4 a, Matrix4x4 b)
		{
			return new Matrix4x4
			{
				m00 = a.m00 * b.m00 + a.m01 * b.m10, m01 = a.m00 * b.m01 + a.m01 * b.m11, m03 = a.m00 * b.m03 + a.m01 * b.m13 + a.m03,
				m10 = a.m10 * b.m00 + a.m11 * b.m10, m11 = a.m10 * b.m01 + a.m11 * b.m11, m13 = a.m10 * b.m03 + a.m11 * b.m13 + a.m13
			};
		}

		public Vector2 MultiplyPoint(Vector2 p) { return new Vector2(m00 * p.x + m01 * p.y + m03, m10 * p.x + m11 * p.y + m13); }

		public Matrix4x4 inverse
		{
			get
			{
				float d = m00 * m11 - m01 * m10;
				Matrix4x4 r = new Matrix4x4 { m00 = m11 / d, m01 = -m01 / d, m10 = -m10 / d, m11 = m00 / d };
				r.m03 = -(r.m00 * m03 + r.m01 * m13);
				r.m13 = -(r.m10 * m03 + r.m11 * m13);
				return r;
			}
		}
	}

	// Immediate-mode GUI: rects have y down; a control is hit by the host's click of this frame,
	// and the first control hit takes the click.
	public static class GUI
	{
		public static GUISkin skin = new GUISkin();
		public static Matrix4x4 matrix = Matrix4x4.identity;

		// The host's click of this frame in GUI points, or null.
		internal static Vector2? click;

		// Text the host typed this frame into the text area under the click, or null.
		internal static string typed;

		// What was drawn this frame, in order: the host's record of the screen.
		public static readonly List<KeyValuePair<Rect, object>> drawn = new List<KeyValuePair<Rect, object>>();

		static bool Hit(Rect r)
		{
			if (click == null || !r.Contains(matrix.inverse.MultiplyPoint(click.Value)))
				return false;
			click = null;
			return true;
		}

		static void Draw(Rect r, object content) { drawn.Add(new KeyValuePair<Rect, object>(r, content)); }

		public static bool Button(Rect r, string text) { Draw(r, text); return Hit(r); }
		public static bool Toggle(Rect r, bool value, string text) { Draw(r, text); return Hit(r) ? !value : value; }
		public static void Label(Rect r, Texture image) { Draw(r, image); }
		public static void Label(Rect r, string text, GUIStyle style) { Draw(r, text); }
		public static void Label(Rect r, Texture image, GUIStyle style) { Draw(r, image); }
		public static void Box(Rect r, string text) { Draw(r, text); }
		public static void DrawTexture(Rect r, Texture image) { Draw(r, image); }
		public static string TextArea(Rect r, string text)
		{
			Draw(r, text);
			if (typed == null || !Hit(r))
				return text;
			text += typed;
			typed = null;
			return text;
		}

		public static float HorizontalScrollbar(Rect r, float value, float size, float leftValue, float rightValue, GUIStyle style)
		{
			Draw(r, value);
			Vector2? c = click;
			if (Hit(r))
				value = Mathf.Clamp(leftValue + (matrix.inverse.MultiplyPoint(c.Value).x - r.x) / r.width * (rightValue - leftValue), leftValue, rightValue - size);
			return value;
		}
	}

	public static class GUIUtility
	{
		public static void RotateAroundPivot(float angle, Vector2 pivot)
		{
			float c = Mathf.Cos(angle * Mathf.Deg2Rad), s = Mathf.Sin(angle * Mathf.Deg2Rad);
			Matrix4x4 r = new Matrix4x4 { m00 = c, m01 = -s, m10 = s, m11 = c };
			r.m03 = pivot.x - (c * pivot.x - s * pivot.y);
			r.m13 = pivot.y - (s * pivot.x + c * pivot.y);
			GUI.matrix = r * GUI.matrix;
		}
	}

	public static class Application
	{
		// Scene names in build order, as the host registers them.
		internal static readonly List<string> scenes = new List<string>();

		public static int loadedLevel = -1;
		public static string loadedLevelName = "";

		// The URLs opened and whether quitting was asked: the host's record.
		public static readonly List<string> openedURLs = new List<string>();
		public static bool quitRequested;

		// The scene asked for, loaded by the host after this frame.
		internal static string pending;

		public static int levelCount { get { return scenes.Count; } }

		public static void LoadLevel(string name) { pending = name; }
		public static void LoadLevel(int index) { pending = scenes[index]; }
		public static void OpenURL(string url) { openedURLs.Add(url); }
		public static void Quit() { quitRequested = true; }
	}

	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key) { return GetInt(key, 0); }

		public static int GetInt(string key, int defaultValue)
		{
			int v;
			return ints.TryGetValue(key, out v) ? v : defaultValue;
		}

		public static void SetInt(string key, int value) { ints[key] = value; }
		public static void DeleteAll() { ints.Clear(); }
	}

	public class YieldInstruction
	{
	}

	public class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal bool done;
	}

	// Fetches its URL (a file or http on this machine) in the background.
	public class WWW
	{
		public readonly string url;
		private readonly Task<byte[]> fetch;

		public WWW(string url)
		{
			this.url = url;
			Uri uri = new Uri(url);
			fetch = uri.IsFile ? Task.Run(() => File.ReadAllBytes(uri.LocalPath)) : new HttpClient().GetByteArrayAsync(uri);
		}

		public bool isDone { get { return fetch.IsCompleted; } }
		public byte[] bytes { get { return fetch.Status == TaskStatus.RanToCompletion ? fetch.Result : new byte[0]; } }

		public Texture2D texture
		{
			get
			{
				Texture2D t = new Texture2D(2, 2);
				t.LoadImage(bytes);
				return t;
			}
		}
	}
}
