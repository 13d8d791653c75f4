/*
 * What every test starts from: the example's scenes on a fresh engine stand-in, fresh saved
 * settings, the game's output captured, and the ad-config server stand-in running on this machine
 * with http_proxy pointing at it (set before the first web request, as HttpClient reads it once).
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Play : IDisposable
{
	static readonly Process server;
	readonly StringWriter output = new StringWriter();
	readonly TextWriter console = Console.Out;
	readonly string prefs = Path.GetTempFileName();

	static Play()
	{
		server = StartServer();
	}

	protected Play()
	{
		Host.Reset();
		File.Delete(prefs);
		Host.UsePrefsFile(prefs);
		Scenes.RegisterAll();
		Console.SetOut(output);
	}

	public void Dispose()
	{
		Console.SetOut(console);
		File.Delete(prefs);
	}

	static Process StartServer()
	{
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		Process p = Process.Start(new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "AdConfigServer.dll") + " " + port) { RedirectStandardOutput = true });
		p.StandardOutput.ReadLine();
		AppDomain.CurrentDomain.ProcessExit += (s, e) => p.Kill();
		Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
		return p;
	}

	/// <summary>Everything the game printed so far.</summary>
	protected string Out { get { return output.ToString(); } }

	protected void Load(int scene)
	{
		Host.Load(scene);
		Host.Frame();
	}

	protected void Click(float x, float y)
	{
		Host.Click(x, y);
		Host.Frame();
	}

	protected void Key(KeyCode key)
	{
		Host.Press(key);
		Host.Frames(2);
	}

	/// <summary>Runs frames until the condition holds, waiting for the network where needed.</summary>
	protected void Until(Func<bool> done, int frames = 20000)
	{
		for (int i = 0; i < frames && !done(); i++)
		{
			if (Host.Waiting) System.Threading.Thread.Sleep(5);
			Host.Frame();
		}
		Assert.True(done(), "condition not reached");
	}

	/// <summary>How often the game printed this text so far.</summary>
	protected int Count(string text) { return Out.Split(text).Length - 1; }

	/// <summary>The text of the label the last OnGUI drew at this x.</summary>
	protected static string Label(float x)
	{
		foreach (GuiItem item in Host.Drawn)
			if (item.kind == "label" && Math.Abs(item.rect.x - x) < 1) return item.text;
		return null;
	}

	/// <summary>The texture a player's shirt shows.</summary>
	protected static string Shirt(string player) { return Host.FindAny(player).GetComponent<Renderer>().material.mainTexture.name; }

	/// <summary>Whether the last OnGUI drew a button with this style.</summary>
	protected static bool Shows(string style)
	{
		foreach (GuiItem item in Host.Drawn)
			if (item.style != null && item.style.name == style) return true;
		return false;
	}
}
