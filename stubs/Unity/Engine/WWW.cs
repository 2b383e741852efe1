// Stand-in for Unity's WWW (UnityEngine): an HTTP GET through HttpClient, through the proxy that http_proxy names when it starts; a coroutine that yields it waits until it is done.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : IDisposable
    {
        static Dictionary<string, HttpClient> clients = new Dictionary<string, HttpClient>();
        Task task;
        byte[] m_Bytes = new byte[0];
        string m_Error;
        Dictionary<string, string> headers = new Dictionary<string, string>();

        public WWW(string url)
        {
            string proxy = Environment.GetEnvironmentVariable("http_proxy") ?? Environment.GetEnvironmentVariable("HTTP_PROXY") ?? "";
            HttpClient client;
            if (!clients.TryGetValue(proxy, out client))
            {
                HttpClientHandler h = new HttpClientHandler { UseProxy = proxy != "", Proxy = proxy == "" ? null : new WebProxy(proxy) };
                clients[proxy] = client = new HttpClient(h) { Timeout = TimeSpan.FromSeconds(30) };
            }
            task = Task.Run(() => Get(client, url));
        }

        async Task Get(HttpClient client, string url)
        {
            try
            {
                using (HttpResponseMessage r = await client.GetAsync(url))
                {
                    m_Bytes = await r.Content.ReadAsByteArrayAsync();
                    headers["STATUS"] = "HTTP/" + r.Version + " " + (int)r.StatusCode + " " + r.ReasonPhrase;
                    foreach (KeyValuePair<string, IEnumerable<string>> h in r.Headers) headers[h.Key.ToUpperInvariant()] = string.Join(", ", h.Value);
                    foreach (KeyValuePair<string, IEnumerable<string>> h in r.Content.Headers) headers[h.Key.ToUpperInvariant()] = string.Join(", ", h.Value);
                    if (!r.IsSuccessStatusCode) m_Error = (int)r.StatusCode + " " + r.ReasonPhrase;
                }
            }
            catch (Exception e)
            {
                m_Error = e.InnerException != null ? e.InnerException.Message : e.Message;
            }
        }

        internal void Wait() { task.Wait(); }

        public bool isDone { get { return task.IsCompleted; } }
        public byte[] bytes { get { Wait(); return m_Bytes; } }
        public string error { get { Wait(); return m_Error; } }
        public Dictionary<string, string> responseHeaders { get { Wait(); return headers; } }

        /// <summary>
        /// Does nothing here, while in Unity Dispose aborts a download that is still in progress
        /// and frees the request.
        /// </summary>
        public void Dispose() { }
    }
}
