// Stand-in for UnityEngine.WWW: reads a file (a path or a file:// url) or makes an HTTP request
// (a POST when data is given), done when made. Textures and clips made from it are blank. A failure leaves the reason in error.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        private byte[] data = new byte[0];

        public WWW(string url) : this(url, null, null)
        {
        }

        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            this.url = url;
            try
            {
                if (url.StartsWith("http://") || url.StartsWith("https://"))
                {
                    using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) })
                    {
                        var request = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, url);
                        if (postData != null) request.Content = new ByteArrayContent(postData);
                        foreach (var header in headers ?? new Dictionary<string, string>()) request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                        var response = client.Send(request);
                        data = response.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult();
                        if (!response.IsSuccessStatusCode) error = (int)response.StatusCode + " " + response.ReasonPhrase;
                    }
                }
                else
                {
                    data = File.ReadAllBytes(url.StartsWith("file://") ? new Uri(url).LocalPath : url);
                }
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is HttpRequestException || e is System.Threading.Tasks.TaskCanceledException || e is UriFormatException)
            {
                error = e.Message;
            }
        }

        public string url { get; }

        public string error { get; }

        /// <summary>
        /// Always false because the request has already finished inside the constructor, whereas
        /// Unity's WWW keeps a coroutine waiting until its download is done.
        /// </summary>
        public override bool keepWaiting => false;

        public byte[] bytes => data;

        public string text => Encoding.UTF8.GetString(data);

        public Texture2D texture
        {
            get
            {
                var texture = new Texture2D(2, 2);
                texture.LoadImage(data);
                return texture;
            }
        }

        /// <summary>
        /// Returns an empty clip that only carries the url as its name; Unity's WWW builds the clip
        /// from the downloaded audio instead.
        /// </summary>
        public AudioClip GetAudioClip() => new AudioClip { name = url };

        public void Dispose()
        {
        }
    }
}
