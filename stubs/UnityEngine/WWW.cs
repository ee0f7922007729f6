// Stand-in for the Unity engine: WWW, reading file:// URLs and paths from disk and http(s) URLs over the network in the background.
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : IDisposable
    {
        static readonly HttpClient http = new HttpClient();

        readonly Task task;
        byte[] data;
        string failure;
        volatile float loaded;

        public WWW(string url) { task = Task.Run(() => Load(url)); }

        public bool isDone { get { return task.IsCompleted; } }
        public float progress { get { return task.IsCompleted ? 1 : loaded; } }

        // The results wait for the load to end.
        public string error { get { task.Wait(); return failure; } }
        public byte[] bytes { get { task.Wait(); return data ?? Array.Empty<byte>(); } }
        public string text { get { return Encoding.UTF8.GetString(bytes); } }

        // Width and height come from the PNG or JPEG header; null for anything else.
        public Texture2D texture {
            get {
                byte[] b = bytes;
                if (b.Length >= 24 && b[0] == 0x89 && b[1] == 'P' && b[2] == 'N' && b[3] == 'G')
                    return new Texture2D { width = BigEndian(b, 16, 4), height = BigEndian(b, 20, 4) };
                if (b.Length >= 4 && b[0] == 0xFF && b[1] == 0xD8) {
                    int i = 2;
                    while (i + 9 < b.Length && b[i] == 0xFF) {
                        int marker = b[i + 1];
                        if (marker == 0xFF) {
                            i++;
                            continue;
                        }
                        if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                            return new Texture2D { width = BigEndian(b, i + 7, 2), height = BigEndian(b, i + 5, 2) };
                        i += 2 + BigEndian(b, i + 2, 2);
                    }
                }
                // Unity gives a small placeholder texture for data it cannot decode, not null.
                return null;
            }
        }

        /// <summary>
        /// Only drops the data: a load still running goes on and may set it again, unlike Unity,
        /// which aborts the request.
        /// </summary>
        public void Dispose() { data = null; }

        async Task Load(string url)
        {
            try {
                if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase)) {
                    using (HttpResponseMessage response = await http.GetAsync(url, HttpCompletionOption.ResponseHeadersRead)) {
                        if (!response.IsSuccessStatusCode) {
                            failure = (int)response.StatusCode + " " + response.ReasonPhrase;
                            return;
                        }
                        long? length = response.Content.Headers.ContentLength;
                        using (Stream stream = await response.Content.ReadAsStreamAsync()) {
                            MemoryStream buffer = new MemoryStream();
                            byte[] chunk = new byte[81920];
                            int read;
                            while ((read = await stream.ReadAsync(chunk, 0, chunk.Length)) > 0) {
                                buffer.Write(chunk, 0, read);
                                if (length > 0)
                                    loaded = (float)buffer.Length / length.Value;
                            }
                            data = buffer.ToArray();
                        }
                    }
                } else {
                    string path = url.StartsWith("file://", StringComparison.OrdinalIgnoreCase) ? url.Substring("file://".Length) : url;
                    if (File.Exists(path))
                        data = File.ReadAllBytes(path);
                    else
                        failure = "Couldn't open file " + path;
                }
            } catch (Exception e) {
                failure = e.Message;
            }
        }

        static int BigEndian(byte[] b, int offset, int count)
        {
            int value = 0;
            for (int i = 0; i < count; i++)
                value = (value << 8) | b[offset + i];
            return value;
        }
    }
}
