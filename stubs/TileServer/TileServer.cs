// Stands in for the Google, Microsoft and Yahoo tile servers, which can't be reached here.
// Point the environment variable TILE_SERVER at it (e.g. http://127.0.0.1:8089): it decodes each
// provider's tile request into zoom, x and y and draws that tile as a plain 256 x 256 PNG.
// Usage: mono TileServer.exe <port>
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;

namespace Stubs
{
    public class TileServer
    {
        private static readonly Regex Google = new Regex(@"^/kh/v=\d+&x=(\d+)&y=(\d+)&z=(\d+)$");
        private static readonly Regex Microsoft = new Regex(@"^/tiles/a([0-3]{1,23})\.jpeg(\?.*)?$");
        private static readonly Regex Yahoo = new Regex(@"^/ae/ximg\?v=[\d.]+&t=a&s=256&x=(\d+)&y=(-?\d+)&z=(\d+)$");
        private HttpListener _listener;
        private int _requests;

        /// <summary>How many requests it has answered, tiles and 404s.</summary>
        public int Requests => _requests;

        public void Start(int port)
        {
            _listener = new HttpListener();
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            _listener.Close();
        }

        public static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            new TileServer().Start(port);
            Console.WriteLine("Tile server stand-in on http://127.0.0.1:" + port + "/ (Ctrl+C stops it)");
            Thread.Sleep(Timeout.Infinite);
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                Interlocked.Increment(ref _requests);
                using (HttpListenerResponse response = context.Response)
                {
                    byte[] png = Answer(context.Request.RawUrl);
                    response.StatusCode = png == null ? 404 : 200;
                    if (png != null)
                    {
                        response.ContentType = "image/png";
                        response.OutputStream.Write(png, 0, png.Length);
                    }
                }
            }
        }

        /// <summary>The PNG of the tile the address asks for, or null.</summary>
        private static byte[] Answer(string url)
        {
            Match m;
            if ((m = Google.Match(url)).Success)
            {
                return Draw("Google", Color.PaleGreen, int.Parse(m.Groups[3].Value), long.Parse(m.Groups[1].Value), long.Parse(m.Groups[2].Value));
            }
            if ((m = Microsoft.Match(url)).Success)
            {
                long x = 0, y = 0;
                foreach (char digit in m.Groups[1].Value)
                {
                    x = x * 2 + ((digit - '0') & 1);
                    y = y * 2 + ((digit - '0') >> 1);
                }
                return Draw("Microsoft", Color.LightSkyBlue, m.Groups[1].Length, x, y);
            }
            if ((m = Yahoo.Match(url)).Success)
            {
                int zoom = int.Parse(m.Groups[3].Value) - 1;
                long y = zoom < 1 ? -1 : (1L << (zoom - 1)) - 1 - long.Parse(m.Groups[2].Value);
                return Draw("Yahoo", Color.Plum, zoom, long.Parse(m.Groups[1].Value), y);
            }
            return null;
        }

        private static byte[] Draw(string provider, Color background, int zoom, long x, long y)
        {
            if (zoom < 1 || zoom > 23 || x < 0 || y < 0 || x >= 1L << zoom || y >= 1L << zoom)
            {
                return null;
            }
            using (Bitmap tile = new Bitmap(256, 256, PixelFormat.Format32bppArgb))
            using (Graphics g = Graphics.FromImage(tile))
            using (Font font = new Font(FontFamily.GenericSansSerif, 14))
            using (MemoryStream png = new MemoryStream())
            {
                // Unlike the real providers, which return map or aerial imagery, each tile here is
                // a flat colour per provider with the provider, zoom, x and y written in its
                // middle, and it is always a PNG, even for the Microsoft .jpeg address.
                g.Clear(background);
                g.DrawRectangle(Pens.DimGray, 0, 0, 255, 255);
                string text = provider + "\nzoom " + zoom + "\nx " + x + "\ny " + y;
                g.DrawString(text, font, Brushes.Black, new RectangleF(0, 0, 256, 256),
                    new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                tile.Save(png, ImageFormat.Png);
                return png.ToArray();
            }
        }
    }
}
