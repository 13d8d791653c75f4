/*
 * A stand-in of the remote ad-configuration server that the game's dataFetchScript/DB ask,
 * written for local runs and tests. It listens on 127.0.0.1 at the port given on its command
 * line and answers GET /getdata/<account>.php?ID=<game>, or a form POST of ID=<game> to
 * /getdata/<account>.php, with the config stored for that account and game in adconfig.txt
 * (beside the executable); anything else gets 404. Requests may come in proxy form (an absolute
 * URI in the request line, as sent through http_proxy): the host there is ignored.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

static class Program
{
	static Dictionary<string, string> configs = new Dictionary<string, string>();

	static int Main(string[] args)
	{
		int port;
		if (args.Length != 1 || !int.TryParse(args[0], out port) || port < 1 || port > 65535)
		{
			Console.Error.WriteLine("usage: AdConfigServer PORT");
			return 2;
		}
		foreach (string raw in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "adconfig.txt")))
		{
			string line = raw.Trim();
			if (line.Length == 0 || line.StartsWith("#"))
				continue;
			string[] f = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			if (f.Length == 3)
				configs[f[0] + "/" + f[1]] = f[2];
		}
		TcpListener listener = new TcpListener(IPAddress.Loopback, port);
		listener.Start();
		Console.WriteLine("AdConfigServer listening on 127.0.0.1:" + port);
		while (true)
		{
			TcpClient client = listener.AcceptTcpClient();
			Task.Run(() => Serve(client));
		}
	}

	static void Serve(TcpClient client)
	{
		using (client)
		{
			try
			{
				NetworkStream stream = client.GetStream();
				string requestLine = ReadLine(stream);
				if (string.IsNullOrEmpty(requestLine))
					return;
				int length = 0;
				bool expectContinue = false;
				string header;
				while (!string.IsNullOrEmpty(header = ReadLine(stream)))
				{
					int colon = header.IndexOf(':');
					if (colon < 0)
						continue;
					string name = header.Substring(0, colon).Trim();
					string value = header.Substring(colon + 1).Trim();
					if (name.Equals("Content-Length", StringComparison.OrdinalIgnoreCase))
						int.TryParse(value, out length);
					else if (name.Equals("Expect", StringComparison.OrdinalIgnoreCase) && value.Equals("100-continue", StringComparison.OrdinalIgnoreCase))
						expectContinue = true;
				}
				if (expectContinue && length > 0)
					Write(stream, "HTTP/1.1 100 Continue\r\n\r\n");
				byte[] body = new byte[Math.Max(0, length)];
				for (int read = 0, n; read < body.Length; read += n)
					if ((n = stream.Read(body, read, body.Length - read)) <= 0)
						throw new IOException("body cut short");

				string[] parts = requestLine.Split(' ');
				string method = parts[0];
				string target = parts.Length > 1 ? parts[1] : "";
				int status = 404;
				string text = "not found\n";
				if (method != "GET" && method != "POST")
				{
					status = 405;
					text = "method not allowed\n";
				}
				else
				{
					string config = Lookup(method, target, Encoding.UTF8.GetString(body));
					if (config != null)
					{
						status = 200;
						text = config;
					}
				}
				byte[] bytes = Encoding.UTF8.GetBytes(text);
				Write(stream, "HTTP/1.1 " + status + " " + (status == 200 ? "OK" : status == 404 ? "Not Found" : "Method Not Allowed")
					+ "\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Length: " + bytes.Length + "\r\nConnection: close\r\n\r\n");
				stream.Write(bytes, 0, bytes.Length);
				Console.WriteLine(method + " " + target + " -> " + status);
			}
			catch (Exception e)
			{
				Console.WriteLine("request failed: " + e.Message);
			}
		}
	}

	// Finds the config for a request target (origin or absolute form) and, for a POST, its form body.
	static string Lookup(string method, string target, string body)
	{
		int scheme = target.IndexOf("://");
		if (scheme >= 0)
		{
			int slash = target.IndexOf('/', scheme + 3);
			target = slash < 0 ? "/" : target.Substring(slash);
		}
		int q = target.IndexOf('?');
		string path = q < 0 ? target : target.Substring(0, q);
		string fields = method == "POST" ? body : (q < 0 ? "" : target.Substring(q + 1));
		if (!path.StartsWith("/getdata/") || !path.EndsWith(".php"))
			return null;
		string account = Uri.UnescapeDataString(path.Substring(9, path.Length - 13));
		foreach (string pair in fields.Split('&'))
		{
			int eq = pair.IndexOf('=');
			if (eq > 0 && pair.Substring(0, eq) == "ID")
			{
				string game = Uri.UnescapeDataString(pair.Substring(eq + 1).Replace('+', ' '));
				string config;
				return configs.TryGetValue(account + "/" + game, out config) ? config : null;
			}
		}
		return null;
	}

	static string ReadLine(Stream stream)
	{
		StringBuilder line = new StringBuilder();
		int b;
		while ((b = stream.ReadByte()) >= 0 && b != '\n')
			if (b != '\r')
				line.Append((char)b);
		return b < 0 && line.Length == 0 ? null : line.ToString();
	}

	static void Write(Stream stream, string text)
	{
		byte[] bytes = Encoding.ASCII.GetBytes(text);
		stream.Write(bytes, 0, bytes.Length);
	}
}
