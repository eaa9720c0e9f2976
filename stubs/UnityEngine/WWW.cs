// Stand-in for the Unity engine (not Unity's code): WWW, a real HTTP GET.
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
	/// <summary>
	/// Downloads url with HttpClient. The environment variable CDN_ADDRESS (host:port) sends the
	/// requests for the game's CDN, cdn.example, to that address; without it they fail, as offline.
	/// </summary>
	public class WWW : CustomYieldInstruction, IDisposable
	{
		static readonly HttpClient client = new HttpClient(new HttpClientHandler { UseProxy = false }) { Timeout = TimeSpan.FromSeconds(20) };

		readonly Task request;

		public WWW(string url)
		{
			var uri = new UriBuilder(url);
			string cdn = Environment.GetEnvironmentVariable("CDN_ADDRESS");
			if (cdn != null && uri.Host == "cdn.example")
			{
				var address = new Uri("http://" + cdn);
				uri.Host = address.Host;
				uri.Port = address.Port;
			}
			request = Get(uri.Uri);
		}

		async Task Get(Uri uri)
		{
			try
			{
				using HttpResponseMessage response = await client.GetAsync(uri).ConfigureAwait(false);
				if (response.IsSuccessStatusCode)
					bytes = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
				else
					error = (int)response.StatusCode + " " + response.ReasonPhrase;
			}
			catch (Exception e)
			{
				error = e.Message;
			}
		}

		public bool isDone => request.IsCompleted;

		/// <summary>Null unless the request failed.</summary>
		public string error { get; private set; }

		public byte[] bytes { get; private set; }

		public string text => bytes == null ? "" : Encoding.UTF8.GetString(bytes);

		public override bool keepWaiting => !isDone;

		public void Dispose() => bytes = null;
	}
}
