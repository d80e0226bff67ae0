// Stand-in for Unity's engine: WWW and Ping. They do the real work in the background (an HTTP GET through HttpClient,
// an ICMP echo through System.Net.NetworkInformation.Ping), each with a timeout, and finish asynchronously as Unity's do.
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    // A GET of the url; isDone turns true when it ends (error is null on success). Usable as a coroutine yield.
    public class WWW : CustomYieldInstruction
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        volatile bool done;
        byte[] bytes = new byte[0];
        string failure;

        public WWW(string url)
        {
            this.url = url;
            Task.Run(async () =>
            {
                try
                {
                    using (var response = await client.GetAsync(url))
                    {
                        bytes = await response.Content.ReadAsByteArrayAsync();
                        if (!response.IsSuccessStatusCode) failure = (int)response.StatusCode + " " + response.ReasonPhrase;
                    }
                }
                catch (Exception e) { failure = e is TaskCanceledException ? "Request timeout" : e.Message; }
                finally { done = true; }
            });
        }
        public string url { get; }
        public bool isDone { get { return done; } }
        public int bytesDownloaded { get { return done ? bytes.Length : 0; } }
        public string error { get { return done ? failure : null; } }
        public string text { get { return done ? System.Text.Encoding.UTF8.GetString(bytes) : ""; } }
        public override bool keepWaiting { get { return !done; } }
        public static string EscapeURL(string s) { return WebUtility.UrlEncode(s); }
    }

    // One echo to the address. As in Unity, isDone turns true when a reply arrives (time: round trip in ms);
    // with no reply within the timeout it stays false and time stays -1.
    public sealed class Ping
    {
        volatile bool done;
        volatile int ms = -1;

        public Ping(string address)
        {
            this.address = address;
            Task.Run(async () =>
            {
                try
                {
                    using (var echo = new System.Net.NetworkInformation.Ping())
                    {
                        var reply = await echo.SendPingAsync(address, 4000);
                        if (reply.Status == System.Net.NetworkInformation.IPStatus.Success) { ms = (int)reply.RoundtripTime; done = true; }
                    }
                }
                catch (Exception) { }
            });
        }
        public string address { get; }
        public bool isDone { get { return done; } }
        public int time { get { return ms; } }
    }
}
