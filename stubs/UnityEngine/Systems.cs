/*
 * Stand-in of the Unity 4 engine (UnityEngine): time, screen, input, application, saved settings,
 * logging, sound, animation, rendering and immediate-mode GUI, as far as the game's scripts call
 * them. Nothing is rendered or played: what a script draws in OnGUI is kept for Host to read.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1;
		/// <summary>1/60 s a frame, scaled by timeScale.</summary>
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
	}

	public static class Screen
	{
		public static int width { get { return 1000; } }
		public static int height { get { return 600; } }
	}

	public enum KeyCode { None, E, Q, Escape }

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public int fingerId;
		public Vector2 position;
		public TouchPhase phase;
	}

	public static class Input
	{
		public static bool GetKeyDown(KeyCode key) { return Host.keysDown.Contains(key); }
		public static bool GetKeyUp(KeyCode key) { return Host.keysUp.Contains(key); }
		public static int touchCount { get { return Host.touches.Count; } }
		public static Touch[] touches { get { return Host.touches.ToArray(); } }

		public static Touch GetTouch(int index)
		{
			if (index < 0 || index >= Host.touches.Count) throw new ArgumentException("Index out of bounds.");
			return Host.touches[index];
		}
	}

	public enum RuntimePlatform { Android }

	public static class Application
	{
		public static int loadedLevel { get; internal set; }
		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }

		/// <summary>Takes effect at the end of the frame.</summary>
		public static void LoadLevel(int index) { Host.pendingLevel = index; }

		public static void Quit()
		{
			Console.WriteLine("[app] quit");
			PlayerPrefs.Save();
			Host.quitRequested = true;
		}

		public static void OpenURL(string url) { Console.WriteLine("[app] open url " + url); }
	}

	/// <summary>
	/// Saved settings, kept in a text file (PLAYERPREFS_FILE, or playerprefs.txt in the working
	/// folder) so that they survive a restart; written on Save and on quit, as in Unity.
	/// </summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, object> values;
		internal static string path;

		static Dictionary<string, object> Values
		{
			get
			{
				if (values == null) Load(path ?? Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.txt");
				return values;
			}
		}

		internal static void Load(string file)
		{
			path = file;
			values = new Dictionary<string, object>();
			if (!File.Exists(file)) return;
			foreach (string line in File.ReadAllLines(file))
			{
				string[] parts = line.Split('\t');
				if (parts.Length != 3) continue;
				string key = Uri.UnescapeDataString(parts[0]);
				string value = Uri.UnescapeDataString(parts[2]);
				int number;
				if (parts[1] == "int" && int.TryParse(value, out number)) values[key] = number;
				else if (parts[1] == "string") values[key] = value;
			}
		}

		public static int GetInt(string key) { object v; return Values.TryGetValue(key, out v) && v is int ? (int)v : 0; }
		public static string GetString(string key) { object v; return Values.TryGetValue(key, out v) && v is string ? (string)v : ""; }
		public static void SetInt(string key, int value) { Values[key] = value; }
		public static void SetString(string key, string value) { Values[key] = value ?? ""; }
		public static bool HasKey(string key) { return Values.ContainsKey(key); }

		public static void Save()
		{
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, object> kv in Values)
				lines.Add(Uri.EscapeDataString(kv.Key) + "\t" + (kv.Value is int ? "int" : "string") + "\t" + Uri.EscapeDataString(kv.Value.ToString()));
			File.WriteAllLines(path, lines);
		}

		internal static IEnumerable<KeyValuePair<string, object>> All { get { return Values; } }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public class AudioClip : Object { }

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public class AudioSource : Behaviour
	{
		// Nothing is heard.
		public void Play(ulong delay) { }
		public void PlayOneShot(AudioClip clip) { }
	}

	public class Animation : Behaviour
	{
		/// <summary>Name of the clip last played.</summary>
		public string playing;
		public bool Play(string animation) { playing = animation; return true; }
	}

	public class Texture : Object { }

	public class Font : Object { }

	public class Material : Object
	{
		public Texture mainTexture;
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class GUIStyleState
	{
		public Color textColor;
	}

	public class GUIStyle
	{
		public string name = "";
		public Font font;
		public int fontSize;
		public GUIStyleState normal = new GUIStyleState();
	}

	public class GUISkin : Object
	{
		public GUIStyle[] customStyles = new GUIStyle[0];
	}

	/// <summary>
	/// A screen-space picture. Its rectangle is pixelInset moved by the object's position as a
	/// fraction of the screen, in bottom-left based pixels, as in Unity.
	/// </summary>
	public class GUITexture : Behaviour
	{
		public Texture texture;
		public Rect pixelInset;

		public bool HitTest(Vector3 screenPosition)
		{
			Vector3 p = transform.position;
			Rect r = new Rect(pixelInset.x + p.x * Screen.width, pixelInset.y + p.y * Screen.height, pixelInset.width, pixelInset.height);
			return r.Contains(screenPosition);
		}
	}

	/// <summary>One thing drawn by OnGUI in the last frame.</summary>
	public class GuiItem
	{
		public string kind;
		public Rect rect;
		public string text;
		public GUIStyle style;
		public Texture texture;

		public override string ToString()
		{
			string what = texture != null ? "texture " + texture.name : style != null ? "style " + style.name : "";
			if (!string.IsNullOrWhiteSpace(text)) what = (what + " \"" + text + "\"").Trim();
			return kind + " " + rect + " " + what;
		}
	}

	/// <summary>
	/// Immediate-mode GUI, top-left based pixels. A click that lands in a button makes the first
	/// such button of the frame return true; later buttons under it don't see it.
	/// </summary>
	public static class GUI
	{
		public static bool Button(Rect position, string text) { return Button(position, text, null); }

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			Host.drawing.Add(new GuiItem { kind = "button", rect = position, text = text, style = style });
			if (Host.click.HasValue && position.Contains(Host.click.Value))
			{
				Host.click = null;
				return true;
			}
			return false;
		}

		public static void Label(Rect position, string text) { Label(position, text, null); }

		public static void Label(Rect position, string text, GUIStyle style)
		{
			Host.drawing.Add(new GuiItem { kind = "label", rect = position, text = text, style = style });
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			Host.drawing.Add(new GuiItem { kind = "texture", rect = position, texture = image });
		}
	}
}
