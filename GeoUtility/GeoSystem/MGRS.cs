using System;
using System.Globalization;
using GeoUtility.GeoSystem.Base;

namespace GeoUtility.GeoSystem
{
    /// <summary>
    /// Military Grid Reference System on WGS84: the UTM zone and band, the letters of the 100 km
    /// square (column letters repeat every three zones, row letters every 2000 km, shifted by five
    /// in even zones) and the easting and northing in the square to 1 m.
    /// </summary>
    public class MGRS : Geocentric
    {
        private const string Columns = "ABCDEFGHJKLMNPQRSTUVWXYZ";

        private const string Rows = "ABCDEFGHJKLMNPQRSTUV";

        public MGRS(int zone, string band, string digraph, double east, double north)
        {
            Zone = zone;
            Band = band;
            Digraph = digraph;
            East = east;
            North = north;
        }

        public int Zone { get; }

        public string Band { get; }

        public string Digraph { get; }

        public double East { get; }

        public double North { get; }

        public static explicit operator MGRS(Geographic geo)
        {
            UTM utm = (UTM)geo;
            long east = (long)Math.Round(utm.East), north = (long)Math.Round(utm.North);
            char column = Columns[(utm.Zone - 1) % 3 * 8 + (int)(east / 100000) - 1];
            char row = Rows[(int)((north / 100000 + (utm.Zone % 2 == 0 ? 5 : 0)) % 20)];
            return new MGRS(utm.Zone, utm.Band, column.ToString() + row, east % 100000, north % 100000);
        }

        /// <summary>
        /// The row letter gives the northing only modulo 2000 km; of its candidates the one
        /// nearest the northing 4° above the band's southern edge is taken.
        /// </summary>
        public static explicit operator Geographic(MGRS mgrs)
        {
            double east = (Columns.IndexOf(mgrs.Digraph[0]) - (mgrs.Zone - 1) % 3 * 8 + 1) * 100000 + mgrs.East;
            double north = ((Rows.IndexOf(mgrs.Digraph[1]) + (mgrs.Zone % 2 == 0 ? 15 : 0)) % 20) * 100000 + mgrs.North;
            double middle = UTM.NorthingAt(UTM.Bands.IndexOf(mgrs.Band[0]) * 8 - 76);
            north += Math.Round((middle - north) / 2000000) * 2000000;
            return (Geographic)new UTM(mgrs.Zone, mgrs.Band, east, north);
        }

        /// <summary>
        /// For example 33U UU 89582 19173.
        /// </summary>
        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0}{1} {2} {3:00000} {4:00000}", Zone, Band, Digraph, East, North);
        }

        public override string ToShortString()
        {
            return ToString();
        }

        /// <summary>
        /// For example Zone: 33, Band: U, Square: UU, East: 89582 m, North: 19173 m.
        /// </summary>
        public override string ToLongString()
        {
            return string.Format(CultureInfo.InvariantCulture, "Zone: {0}, Band: {1}, Square: {2}, East: {3:00000} m, North: {4:00000} m", Zone, Band, Digraph, East, North);
        }
    }
}
