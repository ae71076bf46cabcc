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
    }
}
