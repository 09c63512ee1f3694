using System.Net;

namespace AppServer.Mapping;

/// <summary>
/// Where this computer is, from its public address, through the ip-api.com CSV service:
/// status, country, countryCode, region, regionName, city, zip, lat, lon, ...
/// </summary>
public static class GeoIP
{
    private const string ServiceUrl = "http://ip-api.com/csv/";

    /// <summary>
    /// The service's fields, or null when it cannot be reached or does not answer "success".
    /// </summary>
    public static string[] GetCurrentGeoIp()
    {
        try
        {
            using var client = new WebClient();
            string[] fields = client.DownloadString(ServiceUrl).Trim().Split(',');
            return fields.Length > 8 && fields[0] == "success" ? fields : null;
        }
        catch (WebException)
        {
            return null;
        }
    }
}
