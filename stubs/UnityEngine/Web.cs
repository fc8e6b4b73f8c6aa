// Stand-in for the Unity engine (WWW, UnityWebRequest, DownloadHandler): web requests over HttpClient; file:// URLs read files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
namespace UnityEngine
{
    internal sealed class WebResult
    {
        public byte[] data = new byte[0]; public string error; public long code; public Dictionary<string, string> headers = new Dictionary<string, string>();
        static readonly HttpClient s_Client = new HttpClient(new SocketsHttpHandler { UseProxy = false }) { Timeout = Timeout.InfiniteTimeSpan };
        public static Task<WebResult> Start(string url, string method, byte[] body, IDictionary<string, string> headers, int timeoutSeconds)
        {
            return Task.Run(async () =>
            {
                var r = new WebResult();
                try
                {
                    if (url.StartsWith("file://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("/"))
                    {
                        var path = url.StartsWith("/") ? url : Uri.UnescapeDataString(new Uri(url).AbsolutePath);
                        if (File.Exists(path)) { r.data = File.ReadAllBytes(path); r.code = 200; } else r.error = "Couldn't open file " + path;
                        return r;
                    }
                    var req = new HttpRequestMessage(new HttpMethod(method), url);
                    if (body != null) req.Content = new ByteArrayContent(body);
                    if (headers != null)
                        foreach (var h in headers)
                            if (!req.Headers.TryAddWithoutValidation(h.Key, h.Value)) { req.Content = req.Content ?? new ByteArrayContent(new byte[0]); req.Content.Headers.Remove(h.Key); req.Content.Headers.TryAddWithoutValidation(h.Key, h.Value); }
                    using (var cts = new CancellationTokenSource(timeoutSeconds > 0 ? TimeSpan.FromSeconds(timeoutSeconds) : Timeout.InfiniteTimeSpan))
                    using (var resp = await s_Client.SendAsync(req, cts.Token))
                    {
                        r.code = (long)resp.StatusCode;
                        r.data = await resp.Content.ReadAsByteArrayAsync(cts.Token);
                        foreach (var h in resp.Headers) r.headers[h.Key.ToUpperInvariant()] = string.Join(", ", h.Value);
                        foreach (var h in resp.Content.Headers) r.headers[h.Key.ToUpperInvariant()] = string.Join(", ", h.Value);
                        if (!resp.IsSuccessStatusCode) r.error = (int)resp.StatusCode + " " + resp.ReasonPhrase;
                    }
                }
                catch (OperationCanceledException) { r.error = "Request timeout"; r.code = 0; }
                catch (Exception e) { r.error = e is HttpRequestException ? "Cannot connect to destination host" : e.Message; r.code = 0; }
                return r;
            });
        }
        public static string Text(byte[] data) { using (var s = new StreamReader(new MemoryStream(data), Encoding.UTF8, true)) return s.ReadToEnd(); }
    }

    public class WWW : IDisposable
    {
        readonly Task<WebResult> m_Task;
        readonly string m_Url;
        public WWW(string url) : this(url, null, null) { }
        public WWW(string url, byte[] postData) : this(url, postData, null) { }
        public WWW(string url, byte[] postData, Dictionary<string, string> headers) { m_Url = url; m_Task = WebResult.Start(url, postData == null ? "GET" : "POST", postData, headers, 0); }
        /// <summary>
        /// Reading bytes or text waits until the request ends, whereas Unity's WWW gives empty data
        /// while the download is still running.
        /// </summary>
        WebResult Result { get { return m_Task.Result; } }
        public string url { get { return m_Url; } }
        public bool isDone { get { return m_Task.IsCompleted; } }
        public byte[] bytes { get { return Result.data; } }
        public string text { get { return WebResult.Text(Result.data); } }
        public string error { get { return Result.error; } }
        /// <summary>
        /// Does nothing here, so a running request carries on, whereas Unity's Dispose aborts it.
        /// </summary>
        public void Dispose() { }
    }
}
namespace UnityEngine.Networking
{
    public class DownloadHandler : IDisposable
    {
        internal byte[] m_Data = new byte[0];
        public byte[] data { get { return m_Data; } }
        public string text { get { return WebResult.Text(m_Data); } }
        public bool isDone { get; internal set; }
        public void Dispose() { }
    }
    public sealed class DownloadHandlerBuffer : DownloadHandler { }

    public class UnityWebRequest : IDisposable
    {
        Task<WebResult> m_Task;
        readonly Dictionary<string, string> m_Headers = new Dictionary<string, string>();
        byte[] m_Body;
        public UnityWebRequest(string url, string method) { this.url = url; this.method = method; }
        public static UnityWebRequest Get(string uri) { return new UnityWebRequest(uri, "GET") { downloadHandler = new DownloadHandlerBuffer() }; }
        public string url { get; set; }
        public string method { get; set; }
        public int timeout { get; set; }
        public DownloadHandler downloadHandler { get; set; }
        [Obsolete] public AsyncOperation Send() { return SendWebRequest(); }
        public AsyncOperation SendWebRequest()
        {
            m_Task = WebResult.Start(url, method, m_Body, m_Headers, timeout);
            return new AsyncOperation(() => isDone);
        }
        public bool isDone
        {
            get
            {
                if (m_Task == null || !m_Task.IsCompleted) return false;
                // The download handler gets the data only when isDone is read after the request
                // completes, whereas Unity fills it as the request finishes, whether or not isDone
                // is read.
                if (downloadHandler != null && !downloadHandler.isDone) { downloadHandler.m_Data = m_Task.Result.data; downloadHandler.isDone = true; }
                return true;
            }
        }
        WebResult Done { get { return m_Task != null && isDone ? m_Task.Result : null; } }
        public bool isNetworkError { get { var r = Done; return r != null && r.code == 0 && r.error != null; } }
        [Obsolete] public bool isError { get { return isNetworkError; } }
        public string error { get { var r = Done; return r != null && r.code == 0 ? r.error : null; } }
        /// <summary>
        /// Empty here, unlike Unity, where Dispose frees the request's resources and, by default,
        /// its download handler.
        /// </summary>
        public void Dispose() { }
    }
}
