/*
 * The start: plays Unity's part. It builds the scene given on the command line (default 1, the
 * main menu), runs its frames and reads one command a line from standard input:
 *   click X Y        a click in GUI pixels (top-left), then one frame
 *   key K            press and release K (E, Q, Escape), over two frames
 *   down K / up K    press or release K, then one frame
 *   touch X Y        a touch in screen pixels (bottom-left) for one frame, lifted in the next
 *   move NAME X Y Z  put an object somewhere
 *   frames N         run N frames (60 a second of game time)
 *   wait SECONDS     run SECONDS x 60 frames, waiting for the network while a request is open
 *   screen           what the last OnGUI drew
 *   prefs            the saved settings
 *   show NAME        an object's state
 *   field Class.name a static field of the game
 *   quit
 * Everything the game prints, logs, loads or opens appears on standard output.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine;

public static class Program
{
	public static int Main(string[] args)
	{
		Scenes.RegisterAll();
		Host.Load(args.Length > 0 ? int.Parse(args[0]) : 1);
		Host.Frame();
		string line;
		while (!Host.QuitRequested && (line = Console.ReadLine()) != null)
		{
			string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) continue;
			if (words[0] == "quit") break;
			try
			{
				Run(words);
			}
			catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException)
			{
				Console.WriteLine("? " + line.Trim() + " (" + e.Message + ")");
			}
		}
		// As Unity does when the program closes.
		if (!Host.QuitRequested) PlayerPrefs.Save();
		return 0;
	}

	static float Number(string word) { return float.Parse(word, CultureInfo.InvariantCulture); }
	static KeyCode Key(string word) { return (KeyCode)Enum.Parse(typeof(KeyCode), word, true); }

	static void Run(string[] w)
	{
		switch (w[0])
		{
			case "click": Host.Click(Number(w[1]), Number(w[2])); Host.Frame(); break;
			case "key": Host.Press(Key(w[1])); Host.Frames(2); break;
			case "down": Host.Down(Key(w[1])); Host.Frame(); break;
			case "up": Host.Up(Key(w[1])); Host.Frame(); break;
			case "touch": Host.Touch(Number(w[1]), Number(w[2])); Host.Frame(); break;
			case "frames": Host.Frames(int.Parse(w[1])); break;
			case "wait":
				for (int i = 0; i < Number(w[1]) * 60 && !Host.QuitRequested; i++)
				{
					if (Host.Waiting) Thread.Sleep(20);
					Host.Frame();
				}
				break;
			case "move":
				GameObject moved = Find(string.Join(" ", w.Skip(1).Take(w.Length - 4)));
				if (moved) moved.transform.position = new Vector3(Number(w[w.Length - 3]), Number(w[w.Length - 2]), Number(w[w.Length - 1]));
				break;
			case "screen":
				foreach (GuiItem item in Host.Drawn) Console.WriteLine("  " + item);
				break;
			case "prefs":
				foreach (var kv in Host.Prefs.OrderBy(kv => kv.Key, StringComparer.Ordinal)) Console.WriteLine("  " + kv.Key + " = " + kv.Value);
				break;
			case "show":
				GameObject go = Find(string.Join(" ", w.Skip(1)));
				if (go) Console.WriteLine("  " + Describe(go));
				break;
			case "field":
				string[] parts = w[1].Split('.');
				FieldInfo field = typeof(menu).Assembly.GetType(parts[0])?.GetField(parts[1], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
				Console.WriteLine(field == null ? "? no static field " + w[1] : "  " + w[1] + " = " + field.GetValue(null));
				break;
			default:
				Console.WriteLine("? unknown command " + w[0]);
				break;
		}
	}

	static GameObject Find(string name)
	{
		GameObject go = Host.FindAny(name);
		if (!go) Console.WriteLine("? no object " + name);
		return go;
	}

	static string Describe(GameObject go)
	{
		string text = go.name + (go.activeSelf ? " active" : " inactive") + " at " + go.transform.position;
		Animation anim = go.GetComponent<Animation>();
		if (anim && anim.playing != null) text += ", playing " + anim.playing;
		Renderer rend = go.GetComponent<Renderer>();
		if (rend && rend.material.mainTexture) text += ", texture " + rend.material.mainTexture.name;
		GUITexture gt = go.GetComponent<GUITexture>();
		if (gt) text += ", inset " + gt.pixelInset;
		return text;
	}
}
