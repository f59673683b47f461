// Stand-in for UnityEngine.Networking.UnityWebRequest: a real HTTP POST of a form. The request is
// sent when SendWebRequest is called and waited for there (at most Timeout); the operation it
// returns completes on the next frame, as the engine's does once the answer is in.
using System;
using System.Net.Http;

namespace UnityEngine.Networking
{
    /// <summary>
    /// Sends a form POST through HttpClient and keeps the status code, body and error text for the
    /// game to read once the operation completes. Unlike Unity, which frees the request's native
    /// resources in Dispose, this Dispose does nothing.
    /// </summary>
    public class UnityWebRequest : IDisposable
    {
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(30);

        private readonly Uri uri;
        private readonly WWWForm form;

        internal UnityWebRequest(Uri uri, WWWForm form)
        {
            this.uri = uri;
            this.form = form;
        }

        public static UnityWebRequest Post(Uri uri, WWWForm form) => new UnityWebRequest(uri, form);

        public DownloadHandler downloadHandler { get; internal set; } = new DownloadHandler();

        public long responseCode { get; private set; }

        public string error { get; private set; }

        public bool isNetworkError { get; private set; }

        public bool isHttpError => responseCode >= 400;

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            if (downloadHandler is DownloadHandlerAssetBundle bundleHandler)
            {
                bundleHandler.Load(uri);
            }
            else try
            {
                using (var client = new HttpClient { Timeout = Timeout })
                using (var content = new FormUrlEncodedContent(form.fields))
                {
                    var response = client.PostAsync(uri, content).GetAwaiter().GetResult();
                    responseCode = (long)response.StatusCode;
                    downloadHandler.data = response.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult();
                    if (isHttpError)
                    {
                        error = "HTTP/1.1 " + responseCode + " " + response.ReasonPhrase;
                    }
                }
            }
            catch (Exception e) when (e is HttpRequestException || e is System.Threading.Tasks.TaskCanceledException)
            {
                isNetworkError = true;
                error = e.Message;
            }
            var operation = new UnityWebRequestAsyncOperation(this);
            operation.CompleteNextFrame();
            return operation;
        }

        public void Dispose()
        {
        }
    }
}
