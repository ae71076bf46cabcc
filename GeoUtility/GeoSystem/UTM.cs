using System;
using System.Globalization;
using GeoUtility.GeoSystem.Base;

namespace GeoUtility.GeoSystem
{
    /// <summary>
    /// WGS84 Universal Transverse Mercator: zone, latitude band (C to X; below N is the southern
    /// hemisphere, with a false northing of 10000 km) and easting and northing in metres.
    /// </summary>
    public class UTM : Geocentric
    {
        internal const string Bands = "CDEFGHJKLMNPQRSTUVWX";

        private const double K0 = 0.9996;

        public UTM(int zone, string band, double east, double north)
        {
            Zone = zone;
            Band = band;
            East = east;
            North = north;
        }

        public int Zone { get; }

        public string Band { get; }

        public double East { get; }

        public double North { get; }

        public static explicit operator UTM(Geographic geo)
        {
            double lon = geo.Longitude, lat = geo.Latitude, x, y;
            int zone = Math.Min((int)Math.Floor((lon + 180) / 6) + 1, 60);
            if (lat >= 56 && lat < 64 && lon >= 3 && lon < 12)
            {
                zone = 32;
            }
            else if (lat >= 72 && lon >= 0 && lon < 42)
            {
                zone = 31 + 2 * (int)Math.Floor((lon + 3) / 12);
            }
            string band = Bands[Math.Min((int)Math.Floor((lat + 80) / 8), Bands.Length - 1)].ToString();
            Ellipsoid.WGS84.ToGrid(lon, lat, Meridian(zone), K0, out x, out y);
            return new UTM(zone, band, 500000 + x, lat < 0 ? y + 10000000 : y);
        }

        public static explicit operator Geographic(UTM utm)
        {
            double lon, lat;
            double north = string.CompareOrdinal(utm.Band, "N") < 0 ? utm.North - 10000000 : utm.North;
            Ellipsoid.WGS84.FromGrid(utm.East - 500000, north, Meridian(utm.Zone), K0, out lon, out lat);
            return new Geographic(lon, lat);
        }

        /// <summary>
        /// The northing of a latitude on any central meridian.
        /// </summary>
        internal static double NorthingAt(double lat)
        {
            double x, y;
            Ellipsoid.WGS84.ToGrid(0, lat, 0, K0, out x, out y);
            return lat < 0 ? y + 10000000 : y;
        }

        private static double Meridian(int zone)
        {
            return zone * 6 - 183;
        }

        /// <summary>
        /// For example 33U 389787 5819698.
        /// </summary>
        public override string ToShortString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0}{1} {2:0} {3:0}", Zone, Band, East, North);
        }

        /// <summary>
        /// For example Zone: 33, Band: U, East: 389787 m, North: 5819698 m.
        /// </summary>
        public override string ToLongString()
        {
            return string.Format(CultureInfo.InvariantCulture, "Zone: {0}, Band: {1}, East: {2:0} m, North: {3:0} m", Zone, Band, East, North);
        }
    }
}
