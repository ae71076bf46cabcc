using System;

namespace GeoUtility.GeoSystem.Base
{
    /// <summary>
    /// A reference ellipsoid with the math the grid systems share: the transverse Mercator
    /// projection (Krüger's series in n, fourth order, accurate to well under a millimetre within
    /// a zone), geocentric Cartesian coordinates and the seven-parameter Helmert transformation.
    /// Angles in degrees, lengths in metres.
    /// </summary>
    internal sealed class Ellipsoid
    {
        internal static readonly Ellipsoid WGS84 = new Ellipsoid(6378137.0, 1 / 298.257223563);

        internal static readonly Ellipsoid Bessel = new Ellipsoid(6377397.155, 1 / 299.1528128);

        private const double Rad = Math.PI / 180;

        private readonly double _a, _e2, _n, _rect;

        private readonly double[] _alpha, _beta, _delta;

        private Ellipsoid(double a, double f)
        {
            double n = f / (2 - f), n2 = n * n, n3 = n2 * n, n4 = n3 * n;
            _a = a;
            _e2 = f * (2 - f);
            _n = n;
            _rect = a / (1 + n) * (1 + n2 / 4 + n4 / 64);
            _alpha = new[] { n / 2 - 2 * n2 / 3 + 5 * n3 / 16 + 41 * n4 / 180, 13 * n2 / 48 - 3 * n3 / 5 + 557 * n4 / 1440, 61 * n3 / 240 - 103 * n4 / 140, 49561 * n4 / 161280 };
            _beta = new[] { n / 2 - 2 * n2 / 3 + 37 * n3 / 96 - n4 / 360, n2 / 48 + n3 / 15 - 437 * n4 / 1440, 17 * n3 / 480 - 37 * n4 / 840, 4397 * n4 / 161280 };
            _delta = new[] { 2 * n - 2 * n2 / 3 - 2 * n3 + 116 * n4 / 45, 7 * n2 / 3 - 8 * n3 / 5 - 227 * n4 / 45, 56 * n3 / 15 - 136 * n4 / 35, 4279 * n4 / 630 };
        }

        /// <summary>
        /// Transverse Mercator: x is the distance east of the central meridian lon0, y north of the
        /// equator, both scaled by k0 and without false easting or northing.
        /// </summary>
        internal void ToGrid(double lon, double lat, double lon0, double k0, out double x, out double y)
        {
            double c = 2 * Math.Sqrt(_n) / (1 + _n), s = Math.Sin(lat * Rad), l = (lon - lon0) * Rad;
            double t = Math.Sinh(Atanh(s) - c * Atanh(c * s));
            double xi = Math.Atan2(t, Math.Cos(l)), eta = Atanh(Math.Sin(l) / Math.Sqrt(1 + t * t));
            x = eta;
            y = xi;
            for (int j = 1; j <= 4; j++)
            {
                x += _alpha[j - 1] * Math.Cos(2 * j * xi) * Math.Sinh(2 * j * eta);
                y += _alpha[j - 1] * Math.Sin(2 * j * xi) * Math.Cosh(2 * j * eta);
            }
            x *= k0 * _rect;
            y *= k0 * _rect;
        }

        /// <summary>
        /// The inverse of <see cref="ToGrid"/>.
        /// </summary>
        internal void FromGrid(double x, double y, double lon0, double k0, out double lon, out double lat)
        {
            double xi = y / (k0 * _rect), eta = x / (k0 * _rect), xi1 = xi, eta1 = eta;
            for (int j = 1; j <= 4; j++)
            {
                xi1 -= _beta[j - 1] * Math.Sin(2 * j * xi) * Math.Cosh(2 * j * eta);
                eta1 -= _beta[j - 1] * Math.Cos(2 * j * xi) * Math.Sinh(2 * j * eta);
            }
            double chi = Math.Asin(Math.Sin(xi1) / Math.Cosh(eta1));
            lat = chi;
            for (int j = 1; j <= 4; j++)
            {
                lat += _delta[j - 1] * Math.Sin(2 * j * chi);
            }
            lat /= Rad;
            lon = lon0 + Math.Atan2(Math.Sinh(eta1), Math.Cos(xi1)) / Rad;
        }

        /// <summary>
        /// Moves a position on the ellipsoid surface to the target ellipsoid through geocentric
        /// Cartesian coordinates and a Helmert transformation (position vector convention; p holds
        /// tx, ty, tz in m, rx, ry, rz in arc seconds and the scale in ppm). With inverse the
        /// parameters are applied backwards, from the target datum to this one.
        /// </summary>
        internal void Transform(double lon, double lat, Ellipsoid target, double[] p, bool inverse, out double tlon, out double tlat)
        {
            double sl = Math.Sin(lat * Rad), cl = Math.Cos(lat * Rad), r = _a / Math.Sqrt(1 - _e2 * sl * sl);
            double x = r * cl * Math.Cos(lon * Rad), y = r * cl * Math.Sin(lon * Rad), z = r * (1 - _e2) * sl;
            double sign = inverse ? -1 : 1, m = Math.Pow(1 + p[6] * 1e-6, sign), k = sign * Rad / 3600;
            if (inverse)
            {
                x -= p[0];
                y -= p[1];
                z -= p[2];
            }
            double rx = p[3] * k, ry = p[4] * k, rz = p[5] * k;
            double x1 = m * (x - rz * y + ry * z), y1 = m * (rz * x + y - rx * z), z1 = m * (-ry * x + rx * y + z);
            if (!inverse)
            {
                x1 += p[0];
                y1 += p[1];
                z1 += p[2];
            }
            target.FromCartesian(x1, y1, z1, out tlon, out tlat);
        }

        private void FromCartesian(double x, double y, double z, out double lon, out double lat)
        {
            double p = Math.Sqrt(x * x + y * y), phi = Math.Atan2(z, p * (1 - _e2));
            for (int i = 0; i < 5; i++)
            {
                double s = Math.Sin(phi), r = _a / Math.Sqrt(1 - _e2 * s * s), h = p / Math.Cos(phi) - r;
                phi = Math.Atan2(z, p * (1 - _e2 * r / (r + h)));
            }
            lon = Math.Atan2(y, x) / Rad;
            lat = phi / Rad;
        }

        private static double Atanh(double x)
        {
            return 0.5 * Math.Log((1 + x) / (1 - x));
        }
    }
}
