/*
 * Serves test content over HTTP on a free loopback port and points CDN_ADDRESS at it, so the WWW
 * stub's requests for cdn.example arrive here. Put and Requests key by the URL's path alone, so a
 * cdn.example URL matches the request that reached 127.0.0.1. A background loop counts each
 * request before answering with the stored bytes or 404, so failed fetches are counted too;
 * Dispose closes the listener, which ends the loop.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

/// <summary>
/// The game's CDN for a test: serves files laid out as the game's URLs ask, on 127.0.0.1, with
/// CDN_ADDRESS pointing cdn.example at it. It counts the requests for each path.
/// </summary>
public sealed class Cdn : IDisposable
{
	readonly HttpListener listener = new HttpListener();
	readonly ConcurrentDictionary<string, byte[]> files = new ConcurrentDictionary<string, byte[]>();
	public readonly ConcurrentDictionary<string, int> requests = new ConcurrentDictionary<string, int>();

	public Cdn()
	{
		// Port 0 lets the system pick a free port; the probe is stopped so the listener can take
		// it.
		var probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
		listener.Start();
		Environment.SetEnvironmentVariable("CDN_ADDRESS", "127.0.0.1:" + port);
		Task.Run(Serve);
	}

	public void Put(string url, string content) => files[new Uri(url).AbsolutePath] = Encoding.UTF8.GetBytes(content);

	public int Requests(string url) => requests.GetValueOrDefault(new Uri(url).AbsolutePath);

	async Task Serve()
	{
		while (listener.IsListening)
		{
			HttpListenerContext context;
			try
			{
				context = await listener.GetContextAsync();
			}
			catch (Exception)
			{
				return;
			}
			string path = context.Request.Url.AbsolutePath;
			requests.AddOrUpdate(path, 1, (_, n) => n + 1);
			if (files.TryGetValue(path, out byte[] content))
				await context.Response.OutputStream.WriteAsync(content);
			else
				context.Response.StatusCode = 404;
			context.Response.Close();
		}
	}

	public void Dispose() => listener.Close();
}
