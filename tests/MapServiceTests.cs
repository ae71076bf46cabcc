/*
 * Checks MapService against one known position, the Brandenburg Gate at zoom 16. It covers tile
 * addresses and cache keys per provider, pixel-to-position conversion with and without Center,
 * moves between neighbouring tiles, the tile cache, and the joining of pictures fetched from the
 * loopback TileServer. xUnit makes a new instance for every test, so each test saves the
 * TILE_SERVER value when the instance is made. Dispose then puts that value back after the test.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Net;
using GeoUtility.GeoSystem;
using Stubs;
using Xunit;
using static GeoUtility.GeoSystem.MapService.Info;

namespace Tests
{
    /// <summary>MapService; pictures come from the tile-server stand-in on a loopback port.</summary>
    public class MapServiceTests : IDisposable
    {
        // Brandenburg Gate: at zoom 16 on Web-Mercator tile x 35203, y 21493, at pixel (85.96, 252.85) of it.
        private const double Lon = 13.377699, Lat = 52.516262;
        /// <summary>
        /// Longitude width of one pixel at zoom 16, where the world is 256 × 2^16 = 16,777,216
        /// pixels wide, about 2.146e-5 degrees; AssertNear uses it as its tolerance unit on both
        /// axes.
        /// </summary>
        private const double DegreesPerPixel = 360.0 / (256 << 16);
        private readonly string _saved = Environment.GetEnvironmentVariable("TILE_SERVER");

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("TILE_SERVER", _saved);
        }

        [Fact]
        public void TileAndAddressesOfKnownPosition()
        {
            // With TILE_SERVER unset, each address carries the provider's own host.
            Environment.SetEnvironmentVariable("TILE_SERVER", null);
            var map = new MapService(new Geographic(Lon, Lat), 16, MapServer.Yahoo);
            Assert.Equal("http://khm0.google.com/kh/v=49&x=35203&y=21493&z=16", map.TileInfo.GoogleMaps.URL);
            // The quadkey has one digit per zoom level, x bit + 2 × y bit from the top bit down: x
            // 35203 begins 1000 and y 21493 begins 0101, giving 1, 2, 0, 2 and so on.
            Assert.Equal("http://a0.ortho.tiles.virtualearth.net/tiles/a1202102332220213.jpeg?g=1", map.TileInfo.VirtualEarth.URL);
            // The expected row is 2^15 − 1 − 21493 = 11274 and the zoom is 16 + 1.
            Assert.Equal("http://maps.yimg.com/ae/ximg?v=1.9&t=a&s=256&x=35203&y=11274&z=17", map.TileInfo.YahooMaps.URL);
            // The map was built for Yahoo, so its own address is the Yahoo one.
            Assert.Equal(map.TileInfo.YahooMaps.URL, map.TileInfo.InternalMap.URL);

            // Keys: the same tile gives the same key (Center or not), a neighbour or another provider another.
            var sameTile = new MapService(new Geographic(13.3800, 52.5180), 16, MapServer.Yahoo) { Center = true };
            // One pixel spans about 1.3e-5 degrees of latitude here, so 0.001 degrees south is
            // about 77 pixels, which carries row 252.85 past 256 into the tile below.
            var southern = new MapService(new Geographic(Lon, Lat - 0.001), 16, MapServer.Yahoo);
            // 13.38, 52.518 lies about 107 pixels east and 133 pixels north of the Gate, still
            // inside tile 35203/21493, and Center leaves the key unchanged.
            Assert.Equal(map.TileInfo.InternalMap.Key, sameTile.TileInfo.InternalMap.Key);
            Assert.NotEqual(map.TileInfo.InternalMap.Key, southern.TileInfo.InternalMap.Key);
            Assert.NotEqual(map.TileInfo.GoogleMaps.Key, map.TileInfo.YahooMaps.Key);

            // TILE_SERVER takes the place of scheme, host and port, and is read each time.
            Environment.SetEnvironmentVariable("TILE_SERVER", "http://127.0.0.1:8089/ignored");
            // The path part of the variable is dropped, and the same map object gives the new host
            // without being rebuilt.
            Assert.Equal("http://127.0.0.1:8089/tiles/a1202102332220213.jpeg?g=1", map.TileInfo.VirtualEarth.URL);
            Assert.Equal("http://127.0.0.1:8089/kh/v=49&x=35203&y=21493&z=16", map.TileInfo.GoogleMaps.URL);
        }

        [Fact]
        public void PixelToGeographicFindsPositionAndTileCorner()
        {
            var map = new MapService(new Geographic(Lon, Lat), 16);
            // Pixel (85, 252) is within one pixel of the Gate at (85.96, 252.85).
            AssertNear(Lon, Lat, map.PixelToGeographic(85, 252), 1.0);
            // Without Center, pixel (0, 0) is the tile's top-left corner: 35203 × 360 / 2^16 − 180
            // ≈ 13.37585 degrees.
            Assert.Equal(35203 * 360.0 / 65536 - 180, map.PixelToGeographic(0, 0).Longitude, 9);

            // With Center, the position itself sits at pixel (128, 128).
            map.Center = true;
            AssertNear(Lon, Lat, map.PixelToGeographic(128, 128), 0.01);
            // Longitude is linear in pixels, so 128 pixels left of the middle is exactly 128 ×
            // DegreesPerPixel west of the Gate.
            Assert.Equal(Lon - 128 * DegreesPerPixel, map.PixelToGeographic(0, 128).Longitude, 9);
        }

        [Fact]
        public void MoveThereAndBackReturnsToTileAndPosition()
        {
            var start = new MapService(new Geographic(Lon, Lat), 16);
            string key = start.TileInfo.InternalMap.Key;
            foreach (MapDirection direction in new[] { MapDirection.N, MapDirection.NE, MapDirection.E, MapDirection.SE, MapDirection.S, MapDirection.SW, MapDirection.W, MapDirection.NW })
            {
                // Each direction starts from its own copy, and the checks after the loop confirm
                // that start is left untouched.
                MapService map = start.MemberwiseClone();
                map.Move(direction, 2, true);
                Assert.NotEqual(key, map.TileInfo.InternalMap.Key);
                // If the eight directions are numbered 1 to 8 in the order listed, (d + 3) % 8 + 1
                // is the opposite one: N 1 → 5 (S), E 3 → 7 (W), NW 8 → 4 (SE).
                map.Move((MapDirection)(((int)direction + 3) % 8 + 1), 2, true);
                Assert.Equal(key, map.TileInfo.InternalMap.Key);
                // Going there and back ends within 0.001 pixel of the Gate, so a move keeps the
                // position's place inside the tile.
                AssertNear(Lon, Lat, map.Geo, 0.001);
            }
            Assert.Equal(Lon, start.Geo.Longitude);
            start.MemberwiseClone().Geo.Latitude = 0;
            Assert.Equal(key, start.TileInfo.InternalMap.Key);

            // Home goes back to the starting tile whatever the step count.
            start.Move(MapDirection.Home, 3, true);
            Assert.Equal(key, start.TileInfo.InternalMap.Key);
            start.Move(MapDirection.N, 1, true);
            Assert.Contains("x=35203&y=21492&", start.TileInfo.GoogleMaps.URL);
            // In a centred map, the middle pixel moved up 256 rows is the same spot one tile
            // north, which is where start.Geo must be after the move north.
            Geographic tileAbove = new MapService(new Geographic(Lon, Lat), 16) { Center = true }.PixelToGeographic(128, 128 - 256);
            AssertNear(tileAbove.Longitude, tileAbove.Latitude, start.Geo, 0.01);
        }

        [Fact]
        public void CacheKeepsAtMostSizeTiles()
        {
            TileServer server = Ui.StartStandIn();
            MapService.Helper.Images.Cache.Enabled = false;
            // With room for only two tiles, a third tile must push one out.
            MapService.Helper.Images.Cache.Size = 2;
            MapService.Helper.Images.Cache.Enabled = true;
            try
            {
                var a = new MapService(new Geographic(Lon, Lat), 16);
                // b lies one tile east of a and c one tile west, which makes three different
                // tiles.
                MapService b = a.MemberwiseClone(), c = a.MemberwiseClone();
                b.Move(MapDirection.E, 1, true);
                c.Move(MapDirection.W, 1, true);
                // a and b are fetched once each, and their repeats are served from the cache,
                // which gives 2 requests.
                foreach (MapService map in new[] { a, b, a, b })
                {
                    map.Images.Load(false).Dispose();
                }
                Assert.Equal(2, server.Requests);
                // c pushes out a, so loading a again costs a request (4 in all); a in turn pushes
                // out b, and c is still cached.
                c.Images.Load(false).Dispose();
                a.Images.Load(false).Dispose();
                Assert.Equal(4, server.Requests);
                c.Images.Load(false).Dispose();
                Assert.Equal(4, server.Requests);
            }
            finally
            {
                // Turns the cache off and sets its size back to 10 for the tests that follow.
                MapService.Helper.Images.Cache.Enabled = false;
                MapService.Helper.Images.Cache.Size = 10;
                server.Stop();
            }
        }

        [Fact]
        public void LoadPutsPicturesTogetherFromTheStandIn()
        {
            TileServer server = Ui.StartStandIn();
            try
            {
                // At pixel (100.25, 60.25) of tile 35203/21493; centred, that tile's (0, 0) goes to (28, 68).
                double world = 256 << 16, y = (21493 * 256 + 60.25) / world;
                // Inverse Web Mercator for pixel (100.25, 60.25) of tile 35203/21493: longitude is
                // linear in the world x fraction, and latitude is atan(sinh(π(1 − 2y))) in degrees
                // for the world y fraction.
                var geo = new Geographic((35203 * 256 + 100.25) / world * 360 - 180, Math.Atan(Math.Sinh(Math.PI * (1 - 2 * y))) * 180 / Math.PI);
                var tile = new MapService(geo, 16, MapServer.Microsoft);
                // Centred, the middle pixel (128, 128) holds tile pixel (100.25, 60.25), so the
                // tile corner falls at 128 − 100.25 = 27.75 and 128 − 60.25 = 67.75.
                MapService centred = tile.MemberwiseClone();
                centred.Center = true;
                using (var own = (Bitmap)tile.Images.Load(false))
                using (var middle = (Bitmap)centred.Images.Load(false))
                using (var small = (Bitmap)centred.Images.Load(140, true))
                {
                    Assert.Equal(new Size(256, 256), own.Size);
                    Assert.Equal(new Size(256, 256), middle.Size);
                    Assert.Equal(new Size(140, 140), small.Size);
                    Assert.Equal(PixelFormat.Format32bppArgb, small.PixelFormat);
                    // The served tile is not one flat colour, so the comparison below can tell
                    // offsets apart.
                    Assert.NotEqual(own.GetPixel(0, 0), own.GetPixel(10, 10));
                    int differ = 0;
                    // These 228 = 256 − 28 columns and 188 = 256 − 68 rows are the part of the
                    // tile that falls inside the centred picture.
                    for (int i = 0; i < 228; i++)
                    {
                        for (int j = 0; j < 188; j++)
                        {
                            differ += own.GetPixel(i, j) == middle.GetPixel(i + 28, j + 68) ? 0 : 1;
                        }
                    }
                    Assert.Equal(0, differ);
                    Color mark = small.GetPixel(70, 70);
                    // The middle pixel (70, 70) of the 140 × 140 picture must be reddish.
                    Assert.True(mark.R > 200 && mark.G < 80, "marker at the middle: " + mark);
                }
                // One request for the plain tile and four for each centred load; the 256-pixel
                // centred picture covers 2 × 2 tiles because the tile corner is offset on both
                // axes.
                Assert.Equal(1 + 4 + 4, server.Requests);
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public void LoadThrowsWhenNothingListens()
        {
            // FreePort has already released its port, so nothing accepts the connection.
            Environment.SetEnvironmentVariable("TILE_SERVER", "http://127.0.0.1:" + Ui.FreePort());
            var map = new MapService(new Geographic(Lon, Lat), 16);
            Assert.Throws<WebException>(() => map.Images.Load(false));
        }

        /// <summary>
        /// The tolerance is given in pixels and converted with the zoom-16 longitude width on both
        /// axes.
        /// </summary>
        private static void AssertNear(double lon, double lat, Geographic geo, double pixels)
        {
            Assert.InRange(geo.Longitude, lon - pixels * DegreesPerPixel, lon + pixels * DegreesPerPixel);
            Assert.InRange(geo.Latitude, lat - pixels * DegreesPerPixel, lat + pixels * DegreesPerPixel);
        }
    }
}
