/*
 * Stand-in of the Unity 4 engine (UnityEngine): WWW and WWWForm, a real HTTP GET or form POST made
 * with .NET's HttpClient, which honours the http_proxy setting.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWWForm
	{
		internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
		public void AddField(string fieldName, string value) { fields.Add(new KeyValuePair<string, string>(fieldName, value)); }
	}

	public class WWW
	{
		/// <summary>
		/// Requests here give up after 10 seconds and report the timeout through error; Unity's WWW
		/// has no such limit.
		/// </summary>
		static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
		readonly Task<string[]> request;

		public WWW(string url)
		{
			request = Send(() => client.GetAsync(url));
		}

		public WWW(string url, WWWForm form)
		{
			request = Send(() => client.PostAsync(url, new FormUrlEncodedContent(form.fields)));
		}

		static async Task<string[]> Send(Func<Task<HttpResponseMessage>> send)
		{
			try
			{
				using (HttpResponseMessage response = await send())
				{
					string body = await response.Content.ReadAsStringAsync();
					string error = response.IsSuccessStatusCode ? null : (int)response.StatusCode + " " + response.ReasonPhrase;
					return new[] { body, error };
				}
			}
			catch (Exception e)
			{
				return new[] { "", e.InnerException != null ? e.InnerException.Message : e.Message };
			}
		}

		public bool isDone { get { return request.IsCompleted; } }
		public string text { get { return isDone ? request.Result[0] : ""; } }
		public string error { get { return isDone ? request.Result[1] : null; } }
	}
}
