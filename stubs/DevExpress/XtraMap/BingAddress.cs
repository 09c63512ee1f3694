// Stand-in for DevExpress (not the vendor's code), written for this project: an address as the Bing service returns it.
namespace DevExpress.XtraMap;

public class BingAddress : AddressBase
{
    public string AddressLine { get; set; } = "";

    public string AdminDistrict { get; set; } = "";

    public string CountryRegion { get; set; } = "";

    public string District { get; set; } = "";

    public string PostalCode { get; set; } = "";
}
