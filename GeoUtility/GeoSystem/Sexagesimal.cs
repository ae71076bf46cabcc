using System.Globalization;

namespace GeoUtility.GeoSystem
{
    /// <summary>
    /// An angle in degrees, minutes and seconds with its hemisphere ('N', 'S', 'E' or 'W').
    /// </summary>
    public class Sexagesimal
    {
        public Sexagesimal(int degrees, int minutes, double seconds, char hemisphere)
        {
            Degrees = degrees;
            Minutes = minutes;
            Seconds = seconds;
            Hemisphere = hemisphere;
        }

        public int Degrees { get; }

        public int Minutes { get; }

        public double Seconds { get; }

        public char Hemisphere { get; }

        /// <summary>
        /// Signed decimal degrees: south and west are negative.
        /// </summary>
        public double Decimal
        {
            get
            {
                double value = Degrees + Minutes / 60.0 + Seconds / 3600;
                return Hemisphere == 'S' || Hemisphere == 'W' ? -value : value;
            }
        }

        /// <summary>
        /// For example 13°22'33.39"E.
        /// </summary>
        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0}°{1:00}'{2:00.00}\"{3}", Degrees, Minutes, Seconds, Hemisphere);
        }
    }
}
