// Stand-in for the robot controller's web server, not the device: it answers on
// http://127.0.0.1:80/ the GETs that Form1 sends and keeps the IO comments it is sent.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;

namespace Stubs
{
    public class RobotController
    {
        private readonly HttpListener listener = new HttpListener();

        // "DI[1]" -> the comment's bytes as sent, in whatever code page the tool used
        private readonly SortedDictionary<string, byte[]> comments = new SortedDictionary<string, byte[]>(StringComparer.Ordinal);

        public static void Main()
        {
            new RobotController().Start();
            Console.WriteLine("Robot controller stand-in on http://127.0.0.1:80/");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start(string address = "127.0.0.1")
        {
            listener.Prefixes.Add("http://" + address + ":80/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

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
                    return; // stopped
                }
                byte[] body = Answer(context.Request.RawUrl, out int status);
                context.Response.StatusCode = status;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        private byte[] Answer(string rawUrl, out int status)
        {
            status = 200;
            string[] parts = rawUrl.Split(new[] { '?' }, 2);
            string path = HttpUtility.UrlDecode(parts[0], Encoding.UTF8);
            var query = new Dictionary<string, string>();
            foreach (string pair in (parts.Length > 1 ? parts[1] : string.Empty).Split('&'))
            {
                string[] kv = pair.Split(new[] { '=' }, 2);
                query[kv[0]] = kv.Length > 1 ? kv[1] : string.Empty;
            }

            if (path == "/KAREL/MD_HTTP$HTTPD_GET_STAT")
            {
                return new byte[0];
            }
            if (string.Equals(path, "//md/装备信息.ls", StringComparison.OrdinalIgnoreCase))
            {
                var backup = new MemoryStream();
                foreach (var comment in comments)
                {
                    byte[] name = Encoding.ASCII.GetBytes(comment.Key + " ");
                    backup.Write(name, 0, name.Length);
                    backup.Write(comment.Value, 0, comment.Value.Length);
                    backup.WriteByte((byte)'\n');
                }
                return backup.ToArray();
            }
            Match io = Regex.Match(path, @"^/MD/io(DI|DO|GI|GO|R|PR|F)\.htm$");
            if (io.Success && query.ContainsKey("ioc"))
            {
                if (query.ContainsKey("range"))
                {
                    comments[io.Groups[1].Value + "[" + query["range"] + "]"] = HttpUtility.UrlDecodeToBytes(query["ioc"]);
                }
                else
                {
                    comments.Remove(io.Groups[1].Value + "[" + query["ioc"] + "]");
                }
                return new byte[0];
            }
            status = 404;
            return new byte[0];
        }
    }
}
