using System;
using System.Globalization;
using GeoUtility.GeoSystem.Base;

namespace GeoUtility.GeoSystem
{
    /// <summary>
    /// The German Gauss-Krüger grid: 3° zones on the Bessel 1841 ellipsoid in the Potsdam datum
    /// (DHDN). East (Rechtswert) starts with the zone number (central meridian = 3° × zone) before
    /// the 500 km false easting; North (Hochwert) is measured from the equator.
    /// </summary>
    public class GaussKrueger : Geocentric
    {
        /// <summary>
        /// DHDN to WGS 84, EPSG:1777 "DHDN to WGS 84 (2)": tx, ty, tz (m), rx, ry, rz (arc
        /// seconds, position vector), scale (ppm); stated accuracy 3 m.
        /// </summary>
        private static readonly double[] Helmert = { 598.1, 73.7, 418.2, 0.202, 0.045, -2.455, 6.7 };

        public GaussKrueger(double east, double north)
        {
            East = east;
            North = north;
        }

        public double East { get; }

        public double North { get; }

        /// <summary>
        /// True inside the extent of Germany, where the grid is defined.
        /// </summary>
        public static bool ValidRange(Geographic geo)
        {
            return geo.Longitude >= 5.8 && geo.Longitude <= 15.1 && geo.Latitude >= 47.2 && geo.Latitude <= 55.1;
        }

        public static explicit operator GaussKrueger(Geographic geo)
        {
            double lon, lat, x, y;
            Ellipsoid.WGS84.Transform(geo.Longitude, geo.Latitude, Ellipsoid.Bessel, Helmert, true, out lon, out lat);
            int zone = (int)Math.Round(lon / 3);
            Ellipsoid.Bessel.ToGrid(lon, lat, zone * 3, 1, out x, out y);
            return new GaussKrueger(zone * 1000000 + 500000 + x, y);
        }

        public static explicit operator Geographic(GaussKrueger gk)
        {
            double lon, lat;
            int zone = (int)Math.Floor(gk.East / 1000000);
            Ellipsoid.Bessel.FromGrid(gk.East - zone * 1000000 - 500000, gk.North, zone * 3, 1, out lon, out lat);
            Ellipsoid.Bessel.Transform(lon, lat, Ellipsoid.WGS84, Helmert, false, out lon, out lat);
            return new Geographic(lon, lat);
        }

        /// <summary>
        /// For example R: 4591215 H: 5821432.
        /// </summary>
        public override string ToShortString()
        {
            return string.Format(CultureInfo.InvariantCulture, "R: {0:0} H: {1:0}", East, North);
        }

        /// <summary>
        /// For example Zone: 4, East (Rechtswert): 4591215 m, North (Hochwert): 5821432 m.
        /// </summary>
        public override string ToLongString()
        {
            return string.Format(CultureInfo.InvariantCulture, "Zone: {0}, East (Rechtswert): {1:0} m, North (Hochwert): {2:0} m", Math.Floor(East / 1000000), East, North);
        }
    }
}
