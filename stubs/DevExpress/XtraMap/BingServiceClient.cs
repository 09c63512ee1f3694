// Stand-in for DevExpress (not the vendor's code), written for this project: asks the Bing Maps REST locations service
// (XML output) for places by point or by query. Without a key or a connection the request fails with its error.
namespace DevExpress.XtraMap;

using System.Globalization;
using System.Net;
using System.Xml.Linq;

/// <summary>
/// Builds a Bing Maps locations request from a point or a query, downloads the XML answer and turns
/// each Location element into a LocationInformation, with web and XML failures mapped to result
/// codes. The download blocks the calling thread, unlike DevExpress providers, which answer
/// asynchronously through events.
/// </summary>
internal static class BingServiceClient
{
    private const string BaseAddress = "http://dev.virtualearth.net/REST/v1/Locations";

    public static LocationInformationRequestResult FindByPoint(string key, GeoPoint point, int maxResults) =>
        Request($"{BaseAddress}/{point.Latitude.ToString(CultureInfo.InvariantCulture)},{point.Longitude.ToString(CultureInfo.InvariantCulture)}?o=xml&maxResults={maxResults}&key={Uri.EscapeDataString(key)}");

    public static LocationInformationRequestResult FindByQuery(string key, string query, int maxResults) =>
        Request($"{BaseAddress}?q={Uri.EscapeDataString(query)}&o=xml&maxResults={maxResults}&key={Uri.EscapeDataString(key)}");

    private static LocationInformationRequestResult Request(string address)
    {
        try
        {
            using var client = new WebClient();
            var document = XDocument.Parse(client.DownloadString(address));
            XNamespace ns = document.Root!.Name.Namespace;
            var locations = document.Descendants(ns + "Location").Select(l =>
            {
                var a = l.Element(ns + "Address");
                string Get(string name) => (string?)a?.Element(ns + name) ?? "";
                var address = new BingAddress
                {
                    FormattedAddress = Get("FormattedAddress"),
                    AddressLine = Get("AddressLine"),
                    AdminDistrict = Get("AdminDistrict"),
                    CountryRegion = Get("CountryRegion"),
                    District = Get("AdminDistrict2"),
                    PostalCode = Get("PostalCode"),
                };
                var p = l.Element(ns + "Point");
                var point = new GeoPoint(ParseDouble((string?)p?.Element(ns + "Latitude")), ParseDouble((string?)p?.Element(ns + "Longitude")));
                return new LocationInformation(point, address, (string?)l.Element(ns + "Name") ?? address.FormattedAddress);
            }).ToArray();
            return new LocationInformationRequestResult(RequestResultCode.Success, "", locations);
        }
        catch (WebException ex)
        {
            var code = ex.Status == WebExceptionStatus.Timeout ? RequestResultCode.Timeout
                : ex.Response is HttpWebResponse { StatusCode: < (HttpStatusCode)500 } ? RequestResultCode.BadRequest : RequestResultCode.ServerError;
            return new LocationInformationRequestResult(code, ex.Message, Array.Empty<LocationInformation>());
        }
        catch (System.Xml.XmlException ex)
        {
            return new LocationInformationRequestResult(RequestResultCode.ServerError, ex.Message, Array.Empty<LocationInformation>());
        }
    }

    private static double ParseDouble(string? text) =>
        double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : 0;
}
