using System;
using System.Collections.Generic;
using System.Globalization;

namespace GeoUtility.GeoSystem
{
    /// <summary>
    /// A WGS84 position in decimal degrees.
    /// </summary>
    public class Geographic
    {
        public Geographic(double lon, double lat)
        {
            Longitude = lon;
            Latitude = lat;
        }

        public double Longitude { get; set; }

        public double Latitude { get; set; }

        public Sexagesimal LonSexagesimal
        {
            get { return ToSexagesimal(Longitude, 'E', 'W'); }
        }

        public Sexagesimal LatSexagesimal
        {
            get { return ToSexagesimal(Latitude, 'N', 'S'); }
        }

        /// <summary>
        /// Reads a position from two texts with a decimal point or comma. On failure geo is null,
        /// exception tells why, and errors has "Longitude" and "Latitude", false for each field
        /// that is no number or lies outside ±180 or ±90 degrees.
        /// </summary>
        public static bool TryParse(string lon, string lat, out Geographic geo, out string exception, out Dictionary<string, bool> errors)
        {
            double x, y;
            string lonError = Parse(lon, "Longitude", 180, out x);
            string latError = Parse(lat, "Latitude", 90, out y);
            errors = new Dictionary<string, bool> { { "Longitude", lonError == null }, { "Latitude", latError == null } };
            exception = (lonError + " " + latError).Trim();
            geo = exception.Length == 0 ? new Geographic(x, y) : null;
            return geo != null;
        }

        /// <summary>
        /// Decimal degrees and degrees, minutes and seconds, e.g.
        /// 13.375941°E 52.518728°N (13°22'33.39"E 52°31'07.42"N).
        /// </summary>
        public string ToHybridString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0:0.000000}°{1} {2:0.000000}°{3} ({4} {5})", Math.Abs(Longitude), Longitude < 0 ? 'W' : 'E', Math.Abs(Latitude), Latitude < 0 ? 'S' : 'N', LonSexagesimal, LatSexagesimal);
        }

        /// <summary>
        /// An independent copy.
        /// </summary>
        public new Geographic MemberwiseClone()
        {
            return (Geographic)base.MemberwiseClone();
        }

        private static string Parse(string text, string name, double limit, out double value)
        {
            if (!double.TryParse(text?.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                return string.Format("{0} \"{1}\" is not a number.", name, text);
            }
            return Math.Abs(value) <= limit ? null : string.Format(CultureInfo.InvariantCulture, "{0} {1} lies outside ±{2}°.", name, value, limit);
        }

        /// <summary>
        /// Rounds to hundredths of a second first, so that a carry reaches the minutes and degrees.
        /// </summary>
        private static Sexagesimal ToSexagesimal(double value, char positive, char negative)
        {
            long hundredths = (long)Math.Round(Math.Abs(value) * 360000);
            return new Sexagesimal((int)(hundredths / 360000), (int)(hundredths / 6000 % 60), hundredths % 6000 / 100.0, value < 0 ? negative : positive);
        }
    }
}
