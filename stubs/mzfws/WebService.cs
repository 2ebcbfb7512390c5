// Stand-in for the game's web service (a game server, not rebuilt here): serves the files beside
// this one from 127.0.0.1 on a free port, with its own address in place of {servidor}.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Mzfws
{
    public class WebService : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string folder = Path.Combine(AppContext.BaseDirectory, "mzfws");

        public WebService()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            listener.Prefixes.Add(Url);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string Url { get; private set; }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                string path = Path.Combine(folder, context.Request.Url.AbsolutePath.TrimStart('/'));
                if (!File.Exists(path))
                {
                    context.Response.StatusCode = 404;
                }
                else
                {
                    byte[] body = File.ReadAllBytes(path);
                    if (path.EndsWith(".png"))
                    {
                        context.Response.ContentType = "image/png";
                    }
                    else
                    {
                        context.Response.ContentType = "application/json";
                        body = Encoding.UTF8.GetBytes(Encoding.UTF8.GetString(body).Replace("{servidor}", Url));
                    }
                    context.Response.OutputStream.Write(body, 0, body.Length);
                }
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
