using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Net;

namespace GeoUtility.GeoSystem
{
    /// <summary>
    /// A position on Web-Mercator map tiles (256 px) at one zoom: the tile addresses of three
    /// providers, pictures put together from fetched tiles, pixel to position, and moving by tiles.
    /// </summary>
    public class MapService
    {
        private const int TileSize = 256;
        private const double MaxLatitude = 85.0511287798;

        // Public tile-address schemes: host and path of each provider.
        private const string GoogleHost = "http://khm0.google.com";
        private const string GooglePath = "/kh/v=49&x={0}&y={1}&z={2}";
        private const string VirtualEarthHost = "http://a0.ortho.tiles.virtualearth.net";
        private const string VirtualEarthPath = "/tiles/a{0}.jpeg?g=1";
        private const string YahooHost = "http://maps.yimg.com";
        private const string YahooPath = "/ae/ximg?v=1.9&t=a&s=256&x={0}&y={1}&z={2}";

        // Tile steps of the MapDirection values, in their order (Center first).
        private static readonly int[] StepX = { 0, 0, 1, 1, 1, 0, -1, -1, -1 };
        private static readonly int[] StepY = { 0, -1, -1, 0, 1, 1, 1, 0, -1 };

        private Geographic _geo;
        private int _shiftX, _shiftY;

        /// <summary>A map of the Google tiles.</summary>
        public MapService(Geographic geo, int zoom) : this(geo, zoom, Info.MapServer.Google)
        {
        }

        /// <summary>A map at a zoom from 1 (whole world on 2 x 2 tiles) up.</summary>
        public MapService(Geographic geo, int zoom, Info.MapServer server)
        {
            _geo = geo;
            Zoom = zoom;
            MapServer = server;
        }

        public Geographic Geo => _geo;

        /// <summary>True: pictures have the position at their middle; false: the tile that holds it.</summary>
        public bool Center { get; set; }

        public Info.MapServer MapServer { get; set; }

        public int Zoom { get; }

        /// <summary>The tile at the middle of the picture, and its address at every provider.</summary>
        public Info.TileSet TileInfo
        {
            get
            {
                double left, top;
                Origin(out left, out top);
                return new Info.TileSet(MapServer, Zoom, Tile(left + TileSize / 2), Tile(top + TileSize / 2));
            }
        }

        public Helper.Images Images => new Helper.Images(this);

        /// <summary>An independent copy, with a copy of Geo.</summary>
        public new MapService MemberwiseClone()
        {
            MapService copy = (MapService)base.MemberwiseClone();
            copy._geo = new Geographic(_geo.Longitude, _geo.Latitude);
            return copy;
        }

        /// <summary>The position under pixel (x, y) of the 256 px picture.</summary>
        public Geographic PixelToGeographic(int x, int y)
        {
            double left, top;
            Origin(out left, out top);
            return FromPixel(left + x, top + y, Zoom);
        }

        /// <summary>
        /// Moves the map by whole tiles (Center: no move). With moveGeo the position goes along by
        /// the same number of pixels (Geo becomes a new object); without it only the shown tile
        /// moves and Geo stays. A position beyond the tiles' edge (±85.05°) counts as at the edge.
        /// </summary>
        public void Move(Info.MapDirection direction, int steps, bool moveGeo)
        {
            int dx = StepX[(int)direction] * steps, dy = StepY[(int)direction] * steps;
            if (moveGeo)
            {
                double x, y;
                ToPixel(_geo, Zoom, out x, out y);
                _geo = FromPixel(x + dx * TileSize, y + dy * TileSize, Zoom);
            }
            else
            {
                _shiftX += dx;
                _shiftY += dy;
            }
        }

        /// <summary>World pixel of the picture's top left corner.</summary>
        private void Origin(out double left, out double top)
        {
            ToPixel(_geo, Zoom, out left, out top);
            left += _shiftX * TileSize;
            top += _shiftY * TileSize;
            if (Center)
            {
                left -= TileSize / 2;
                top -= TileSize / 2;
            }
            else
            {
                left = Tile(left) * TileSize;
                top = Tile(top) * TileSize;
            }
        }

        private static long Tile(double pixel)
        {
            return (long)Math.Floor(pixel / TileSize);
        }

        private static void ToPixel(Geographic geo, int zoom, out double x, out double y)
        {
            double world = TileSize * Math.Pow(2, zoom);
            double lat = Math.Max(-MaxLatitude, Math.Min(MaxLatitude, geo.Latitude));
            double sin = Math.Sin(lat * Math.PI / 180);
            x = (geo.Longitude + 180) / 360 * world;
            y = (0.5 - Math.Log((1 + sin) / (1 - sin)) / (4 * Math.PI)) * world;
        }

        private static Geographic FromPixel(double x, double y, int zoom)
        {
            double world = TileSize * Math.Pow(2, zoom);
            double lon = x / world * 360 - 180;
            lon -= 360 * Math.Floor((lon + 180) / 360);
            double lat = Math.Atan(Math.Sinh(Math.PI * (1 - 2 * y / world))) * 180 / Math.PI;
            return new Geographic(lon, lat);
        }

        /// <summary>
        /// The provider's own host, or scheme, host and port of the TILE_SERVER environment
        /// variable when it is set (read on every call).
        /// </summary>
        private static string Host(string own)
        {
            string server = Environment.GetEnvironmentVariable("TILE_SERVER");
            return string.IsNullOrEmpty(server) ? own : new Uri(server).GetLeftPart(UriPartial.Authority);
        }

        private static string Address(Info.MapServer server, int zoom, long x, long y)
        {
            switch (server)
            {
                case Info.MapServer.Microsoft:
                    char[] key = new char[zoom];
                    for (int i = 0; i < zoom; i++)
                    {
                        int bit = zoom - 1 - i;
                        key[i] = (char)('0' + ((x >> bit) & 1) + 2 * ((y >> bit) & 1));
                    }
                    return Host(VirtualEarthHost) + string.Format(VirtualEarthPath, new string(key));
                case Info.MapServer.Yahoo:
                    return Host(YahooHost) + string.Format(YahooPath, x, (1L << (zoom - 1)) - 1 - y, zoom + 1);
                default:
                    return Host(GoogleHost) + string.Format(GooglePath, x, y, zoom);
            }
        }

        public static class Info
        {
            public enum MapServer
            {
                Google,
                Microsoft,
                Yahoo,
                BingMaps = Microsoft
            }

            public enum MapDirection
            {
                Center = 0, CENTER = Center, Home = Center,
                North = 1, N = North,
                NorthEast = 2, NE = NorthEast,
                East = 3, E = East,
                SouthEast = 4, SE = SouthEast,
                South = 5, S = South,
                SouthWest = 6, SW = SouthWest,
                West = 7, W = West,
                NorthWest = 8, NW = NorthWest
            }

            /// <summary>One tile of one provider.</summary>
            public sealed class Tile
            {
                internal Tile(MapServer server, int zoom, long x, long y)
                {
                    long count = 1L << zoom;
                    x = ((x % count) + count) % count;
                    Key = (int)server + "/" + zoom + "/" + x + "/" + y;
                    URL = Address(server, zoom, x, y);
                }

                /// <summary>Equal for the same tile of the same provider, different otherwise.</summary>
                public string Key { get; }

                /// <summary>The address of the tile's picture.</summary>
                public string URL { get; }
            }

            /// <summary>One tile at every provider; InternalMap is the one of the map's MapServer.</summary>
            public sealed class TileSet
            {
                internal TileSet(MapServer server, int zoom, long x, long y)
                {
                    GoogleMaps = new Tile(MapServer.Google, zoom, x, y);
                    VirtualEarth = new Tile(MapServer.Microsoft, zoom, x, y);
                    YahooMaps = new Tile(MapServer.Yahoo, zoom, x, y);
                    InternalMap = server == MapServer.Microsoft ? VirtualEarth : server == MapServer.Yahoo ? YahooMaps : GoogleMaps;
                }

                public Tile InternalMap { get; }

                public Tile GoogleMaps { get; }

                public Tile VirtualEarth { get; }

                public Tile YahooMaps { get; }
            }
        }

        public static class Helper
        {
            /// <summary>Pictures of a map, put together from tiles fetched over HTTP.</summary>
            public class Images
            {
                private readonly MapService _map;

                internal Images(MapService map)
                {
                    _map = map;
                }

                /// <summary>The 256 x 256 picture; marker draws a mark at the position.</summary>
                public Image Load(bool marker)
                {
                    return Load(TileSize, marker);
                }

                /// <summary>The picture scaled to size x size. A failed fetch throws.</summary>
                public Image Load(int size, bool marker)
                {
                    double left, top, x, y;
                    _map.Origin(out left, out top);
                    ToPixel(_map._geo, _map.Zoom, out x, out y);
                    long dx = (long)Math.Round(left), dy = (long)Math.Round(top), count = 1L << _map.Zoom;
                    Bitmap picture = new Bitmap(TileSize, TileSize, PixelFormat.Format32bppArgb);
                    try
                    {
                        using (Graphics g = Graphics.FromImage(picture))
                        {
                            g.Clear(Color.LightGray);
                            for (long ty = Math.Max(Tile(dy), 0); ty <= Math.Min(Tile(dy + TileSize - 1), count - 1); ty++)
                            {
                                for (long tx = Tile(dx); tx <= Tile(dx + TileSize - 1); tx++)
                                {
                                    byte[] data = Fetch(new Info.Tile(_map.MapServer, _map.Zoom, tx, ty).URL);
                                    using (MemoryStream stream = new MemoryStream(data))
                                    using (Image tile = Image.FromStream(stream))
                                    {
                                        g.DrawImage(tile, tx * TileSize - dx, ty * TileSize - dy, TileSize, TileSize);
                                    }
                                }
                            }
                        }
                        if (size != TileSize)
                        {
                            Bitmap scaled = new Bitmap(size, size, PixelFormat.Format32bppArgb);
                            using (Graphics g = Graphics.FromImage(scaled))
                            {
                                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                                g.DrawImage(picture, 0, 0, size, size);
                            }
                            picture.Dispose();
                            picture = scaled;
                        }
                        if (marker)
                        {
                            using (Graphics g = Graphics.FromImage(picture))
                            {
                                float f = (float)size / TileSize, mx = (float)(x - dx) * f, my = (float)(y - dy) * f;
                                g.SmoothingMode = SmoothingMode.AntiAlias;
                                g.FillEllipse(Brushes.Red, mx - 4, my - 4, 8, 8);
                                g.DrawEllipse(Pens.White, mx - 4, my - 4, 8, 8);
                            }
                        }
                        return picture;
                    }
                    catch
                    {
                        picture.Dispose();
                        throw;
                    }
                }

                private static byte[] Fetch(string url)
                {
                    byte[] data = Cache.Get(url);
                    if (data == null)
                    {
                        using (WebClient client = new WebClient())
                        {
                            data = client.DownloadData(url);
                        }
                        Cache.Put(url, data);
                    }
                    return data;
                }

                /// <summary>Fetched tiles kept in memory by address while Enabled, at most Size of them.</summary>
                public static class Cache
                {
                    private static readonly Dictionary<string, byte[]> Tiles = new Dictionary<string, byte[]>();
                    private static readonly Queue<string> Order = new Queue<string>();
                    private static bool _enabled;

                    /// <summary>How many tiles are kept at most; the oldest go first (default 10).</summary>
                    public static int Size { get; set; } = 10;

                    /// <summary>Keeps fetched tiles while true; false empties the cache.</summary>
                    public static bool Enabled
                    {
                        get
                        {
                            return _enabled;
                        }
                        set
                        {
                            lock (Tiles)
                            {
                                _enabled = value;
                                if (!value)
                                {
                                    Tiles.Clear();
                                    Order.Clear();
                                }
                            }
                        }
                    }

                    internal static byte[] Get(string url)
                    {
                        lock (Tiles)
                        {
                            byte[] data;
                            return _enabled && Tiles.TryGetValue(url, out data) ? data : null;
                        }
                    }

                    internal static void Put(string url, byte[] data)
                    {
                        lock (Tiles)
                        {
                            if (!_enabled || Tiles.ContainsKey(url))
                            {
                                return;
                            }
                            Tiles[url] = data;
                            Order.Enqueue(url);
                            while (Order.Count > Math.Max(Size, 0))
                            {
                                Tiles.Remove(Order.Dequeue());
                            }
                        }
                    }
                }
            }
        }
    }
}
