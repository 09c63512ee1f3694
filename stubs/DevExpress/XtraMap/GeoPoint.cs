// Stand-in for DevExpress (not the vendor's code), written for this project: a point on the earth.
namespace DevExpress.XtraMap;

using System.Globalization;

public class GeoPoint
{
    public GeoPoint()
    {
    }

    public GeoPoint(double latitude, double longitude)
    {
        Latitude = latitude;
        Longitude = longitude;
    }

    public double Latitude { get; set; }

    public double Longitude { get; set; }

    public override string ToString() =>
        Latitude.ToString("0.######", CultureInfo.InvariantCulture) + ", " + Longitude.ToString("0.######", CultureInfo.InvariantCulture);
}
