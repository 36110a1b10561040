// Stands in for the WeChat scan sign-in service that frmBookLogin (frmBookLogin_Load, CheckLoginResult) asks.
// GET .../sceneid<machineCode>      -> {"status":"ok","data":{"scene_id":"...","qrcode_base64":"<PNG>"}}
// GET .../check?scene_id=<id>        -> {"status":"wait"} on the first check of a scene, {"status":"ok"} after that.
// Usage: mono SignInServer.exe [port]   (default 8080; listens on http://127.0.0.1:<port>/)
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Text;

namespace SignInServer
{
    internal static class Program
    {
        private static readonly Dictionary<string, int> checks = new Dictionary<string, int>();

        private static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8080;
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("SignInServer listening on http://127.0.0.1:" + port + "/");
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                try { Answer(ctx); }
                catch (Exception ex) { Console.Error.WriteLine(ex.Message); }
            }
        }

        private static void Answer(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath;
            string last = path.Substring(path.LastIndexOf('/') + 1);
            string json;
            int code = 200;
            if (last.StartsWith("sceneid"))
            {
                string machineCode = last.Substring("sceneid".Length);
                string sceneId = Guid.NewGuid().ToString("N");
                lock (checks) checks[sceneId] = 0;
                json = "{\"status\":\"ok\",\"data\":{\"scene_id\":\"" + sceneId + "\",\"qrcode_base64\":\"" + DrawQr(machineCode + sceneId) + "\"}}";
            }
            else if (last == "check")
            {
                string sceneId = ctx.Request.QueryString["scene_id"] ?? "";
                int n;
                lock (checks)
                {
                    checks.TryGetValue(sceneId, out n);
                    checks[sceneId] = ++n;
                }
                json = n < 2 ? "{\"status\":\"wait\"}" : "{\"status\":\"ok\"}";
            }
            else
            {
                code = 404;
                json = "{\"status\":\"error\"}";
            }
            Console.WriteLine(ctx.Request.HttpMethod + " " + ctx.Request.Url.PathAndQuery + " -> " + (json.Length > 80 ? json.Substring(0, 80) + "..." : json));
            byte[] body = Encoding.UTF8.GetBytes(json);
            ctx.Response.StatusCode = code;
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.ContentLength64 = body.Length;
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        }

        /// <summary>A QR-like picture (finder squares and cells from the text's hash) as base64 PNG.</summary>
        private static string DrawQr(string text)
        {
            const int cells = 25, cell = 8, quiet = 4;
            int size = (cells + 2 * quiet) * cell;
            var rnd = new Random(text.GetHashCode());
            using (var bmp = new Bitmap(size, size))
            using (Graphics g = Graphics.FromImage(bmp))
            using (var ms = new MemoryStream())
            {
                g.Clear(Color.White);
                for (int y = 0; y < cells; y++)
                    for (int x = 0; x < cells; x++)
                    {
                        bool finder = (x < 8 && y < 8) || (x >= cells - 8 && y < 8) || (x < 8 && y >= cells - 8);
                        if (finder || rnd.Next(2) == 0) continue;
                        g.FillRectangle(Brushes.Black, (quiet + x) * cell, (quiet + y) * cell, cell, cell);
                    }
                foreach (var p in new[] { new Point(0, 0), new Point(cells - 7, 0), new Point(0, cells - 7) })
                {
                    int px = (quiet + p.X) * cell, py = (quiet + p.Y) * cell;
                    g.FillRectangle(Brushes.Black, px, py, 7 * cell, 7 * cell);
                    g.FillRectangle(Brushes.White, px + cell, py + cell, 5 * cell, 5 * cell);
                    g.FillRectangle(Brushes.Black, px + 2 * cell, py + 2 * cell, 3 * cell, 3 * cell);
                }
                bmp.Save(ms, ImageFormat.Png);
                return Convert.ToBase64String(ms.ToArray());
            }
        }
    }
}
