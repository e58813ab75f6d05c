// Base of the local stand-in servers (identity lookup page, taxpayer lookup, order hub, tax service, update feed):
// an HttpListener on this machine that answers each request on its own thread.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace VELRIVEX.Stubs
{
    public abstract class LocalHttpServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();

        public string Prefix { get; private set; }

        protected LocalHttpServer(string prefix)
        {
            Prefix = prefix.EndsWith("/") ? prefix : prefix + "/";
            listener.Prefixes.Add(Prefix);
        }

        public LocalHttpServer Start()
        {
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
            return this;
        }

        private void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    try { Handle(context); }
                    catch (Exception ex) { TryWrite(context.Response, 500, "text/plain", ex.Message); }
                });
            }
        }

        protected abstract void Handle(HttpListenerContext context);

        /// <summary>The row of a data file (a header line, then cells split by ';') whose first cell is the key, or null.</summary>
        protected static string[] Row(string dataFile, string key, int cells)
        {
            return File.ReadAllLines(dataFile).Skip(1).Select(line => line.Split(';'))
                .FirstOrDefault(row => row.Length >= cells && row[0] == key);
        }

        protected static string ReadBody(HttpListenerRequest request)
        {
            using (StreamReader reader = new StreamReader(request.InputStream, request.ContentEncoding ?? Encoding.UTF8))
                return reader.ReadToEnd();
        }

        protected static void Write(HttpListenerResponse response, int status, string contentType, string body)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(body ?? string.Empty);
            response.StatusCode = status;
            response.ContentType = contentType + "; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.OutputStream.Close();
        }

        private static void TryWrite(HttpListenerResponse response, int status, string contentType, string body)
        {
            try { Write(response, status, contentType, body); } catch (Exception) { }
        }

        public void Dispose()
        {
            if (listener.IsListening) listener.Stop();
            listener.Close();
        }
    }
}
