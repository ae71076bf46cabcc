using GeoUtility.GeoSystem;
using Xunit;

public class GeoSystemTests
{
    /// <summary>
    /// Published points: the CN Tower, 43°38'33.24"N 79°23'13.7"W, is UTM 17T 630084 4833438
    /// (odd zone); the Washington Monument, 38°53'22.08"N 77°02'06.86"W, is MGRS
    /// 18SUJ2348306479 (even zone, rows shifted by five). Both go forward to UTM and MGRS and
    /// back from the published MGRS, which needs the full northing from band and row letter.
    /// </summary>
    [Theory]
    [InlineData(-79.387138889, 43.642566667, 17, "T", "PJ", 630084, 4833438)]
    [InlineData(-77.035239, 38.889467, 18, "S", "UJ", 323483, 4306479)]
    public void KnownPointInUtmAndMgrs(double lon, double lat, int zone, string band, string digraph, double east, double north)
    {
        Geographic geo = new Geographic(lon, lat);
        UTM utm = (UTM)geo;
        Assert.Equal(zone + band, utm.Zone + utm.Band);
        Assert.Equal(east, utm.East, 1.0);
        Assert.Equal(north, utm.North, 1.0);

        MGRS mgrs = (MGRS)geo;
        Assert.StartsWith(zone + band + " " + digraph + " ", mgrs.ToString());
        Assert.Equal(east % 100000, mgrs.East, 1.0);
        Assert.Equal(north % 100000, mgrs.North, 1.0);

        Geographic back = (Geographic)new MGRS(zone, band, digraph, east % 100000, north % 100000);
        Assert.Equal(lon, back.Longitude, 2e-5);
        Assert.Equal(lat, back.Latitude, 2e-5);
    }

    /// <summary>
    /// Bergen lies in the widened zone 32V, Ny-Ålesund (west of 12°E) in Svalbard's zone 33X.
    /// </summary>
    [Theory]
    [InlineData(5.32, 60.39, "32V")]
    [InlineData(11.93, 78.92, "33X")]
    public void UtmZoneExceptions(double lon, double lat, string expected)
    {
        UTM utm = (UTM)new Geographic(lon, lat);
        Assert.Equal(expected, utm.Zone + utm.Band);
    }

    /// <summary>
    /// Cologne Cathedral: the reference is its WGS84 position carried into DHDN with the AdV's
    /// official BeTA2007 grid; the seven-parameter set used here agrees to about 3 m.
    /// </summary>
    [Fact]
    public void KnownPointInGaussKrueger()
    {
        GaussKrueger gk = (GaussKrueger)new Geographic(6.958281, 50.941278);
        Assert.Equal(2567396.8, gk.East, 3.0);
        Assert.Equal(5645551.5, gk.North, 3.0);
    }

    /// <summary>
    /// Each system there and back: southern UTM, MGRS in an even southern zone and in the 12°
    /// band X of a widened Svalbard zone, Gauss-Krüger through both Helmert directions. MGRS
    /// keeps 1 m, the others are exact.
    /// </summary>
    [Theory]
    [InlineData("UTM", 151.215297, -33.856784, 1e-8)]
    [InlineData("MGRS", 174.776, -41.286, 2e-5)]
    [InlineData("MGRS", 11.93, 78.92, 5e-5)]
    [InlineData("GK", 13.377699, 52.516262, 1e-7)]
    public void RoundTrip(string system, double lon, double lat, double tolerance)
    {
        Geographic geo = new Geographic(lon, lat);
        Geographic back = system == "UTM" ? (Geographic)(UTM)geo : system == "MGRS" ? (Geographic)(MGRS)geo : (Geographic)(GaussKrueger)geo;
        Assert.Equal(lon, back.Longitude, tolerance);
        Assert.Equal(lat, back.Latitude, tolerance);
    }

    /// <summary>
    /// The CN Tower's published DMS, and a value whose seconds round up into the next degree.
    /// </summary>
    [Theory]
    [InlineData(-79.387138889, 43.642566667, "79°23'13.70\"W", "43°38'33.24\"N")]
    [InlineData(13.999999999, -0.0000001, "14°00'00.00\"E", "0°00'00.00\"S")]
    public void DegreesMinutesSeconds(double lon, double lat, string expectedLon, string expectedLat)
    {
        Geographic geo = new Geographic(lon, lat);
        Assert.Equal(expectedLon, geo.LonSexagesimal.ToString());
        Assert.Equal(expectedLat, geo.LatSexagesimal.ToString());
        Assert.Equal(lon, geo.LonSexagesimal.Decimal, 1e-6);
        Assert.Equal(lat, geo.LatSexagesimal.Decimal, 1e-6);
    }

    [Fact]
    public void TryParseTakesDecimalCommaOrPoint()
    {
        Assert.True(Geographic.TryParse("13,375941", " 52.518728", out Geographic geo, out string exception, out _));
        Assert.Equal(13.375941, geo.Longitude, 1e-12);
        Assert.Equal(52.518728, geo.Latitude, 1e-12);
        Assert.Equal("", exception);
    }

    [Theory]
    [InlineData("13.4x", "52.5", false, true)]
    [InlineData("13.4", "-90,5", true, false)]
    [InlineData("180.1", "", false, false)]
    public void TryParseMarksEachBadField(string lon, string lat, bool lonOk, bool latOk)
    {
        Assert.False(Geographic.TryParse(lon, lat, out Geographic geo, out string exception, out var errors));
        Assert.Null(geo);
        Assert.Equal(lonOk, errors["Longitude"]);
        Assert.Equal(latOk, errors["Latitude"]);
        Assert.Contains(lonOk ? "Latitude" : "Longitude", exception);
    }
}
