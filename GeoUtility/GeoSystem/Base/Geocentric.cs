namespace GeoUtility.GeoSystem.Base
{
    /// <summary>
    /// The common base of the grid systems (UTM, MGRS, Gauss-Krüger).
    /// </summary>
    public abstract class Geocentric
    {
        /// <summary>
        /// The position in one short line, e.g. for a narrow label.
        /// </summary>
        public abstract string ToShortString();

        /// <summary>
        /// The position with each part labelled.
        /// </summary>
        public abstract string ToLongString();
    }
}
