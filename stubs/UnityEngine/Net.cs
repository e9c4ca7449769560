// Stand-in for the engine's WWW, Ping and the yield instructions. WWW makes a real HTTP request at
// once (it follows the HTTP_PROXY setting); Ping sends a real ICMP echo to the address that the
// GAME_PING_TARGET setting gives (127.0.0.1 by default), never to the address written in the code.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForFixedUpdate : YieldInstruction { }

    public class WWW
    {
        volatile bool done;
        byte[] data = new byte[0];
        string failure;

        public WWW(string url) : this(url, null, null) { }

        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            this.url = url;
            _ = Send(postData, headers);
        }

        async Task Send(byte[] postData, Dictionary<string, string> headers)
        {
            try
            {
                using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) })
                using (var request = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, url))
                {
                    if (postData != null)
                        request.Content = new ByteArrayContent(postData);
                    foreach (var header in headers ?? new Dictionary<string, string>())
                        if (header.Key.Equals("Content-Type", StringComparison.OrdinalIgnoreCase) && request.Content != null)
                            request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse(header.Value);
                        else
                            request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                    using (var response = await client.SendAsync(request))
                    {
                        data = await response.Content.ReadAsByteArrayAsync();
                        if (!response.IsSuccessStatusCode)
                            failure = (int)response.StatusCode + " " + response.ReasonPhrase;
                    }
                }
            }
            catch (Exception e)
            {
                failure = e.Message;
            }
            done = true;
        }

        public string url { get; }
        public bool isDone { get { return done; } }
        public string error { get { return done ? failure : null; } }
        public byte[] bytes { get { return done ? data : new byte[0]; } }
        public string text { get { return Encoding.UTF8.GetString(bytes); } }

        public Texture2D texture
        {
            get
            {
                var texture = new Texture2D(8, 8);
                texture.LoadImage(bytes);
                return texture;
            }
        }

        /// <summary>
        /// Uri.EscapeDataString writes a space as %20 and uses uppercase hex, while Unity's
        /// EscapeURL writes a space as + and uses lowercase hex.
        /// </summary>
        public static string EscapeURL(string s) { return Uri.EscapeDataString(s); }
    }

    public sealed class Ping
    {
        volatile bool done;

        public Ping(string address)
        {
            ip = Environment.GetEnvironmentVariable("GAME_PING_TARGET") ?? "127.0.0.1";
            _ = Send();
        }

        async Task Send()
        {
            try
            {
                using (var ping = new System.Net.NetworkInformation.Ping())
                {
                    var reply = await ping.SendPingAsync(ip, 4000);
                    if (reply.Status == IPStatus.Success)
                    {
                        time = (int)reply.RoundtripTime;
                        done = true;
                    }
                }
            }
            catch (Exception e)
            {
                Debug.Log("Ping " + ip + " failed: " + e.Message);
            }
        }

        public string ip { get; }
        public int time { get; private set; } = -1;
        public bool isDone { get { return done; } }
    }
}
