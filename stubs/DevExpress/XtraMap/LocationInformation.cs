// Stand-in for DevExpress (not the vendor's code), written for this project: one place found by a geocode or search request.
namespace DevExpress.XtraMap;

public class LocationInformation
{
    public LocationInformation(GeoPoint location, AddressBase address, string displayName)
    {
        Location = location;
        Address = address;
        DisplayName = displayName;
    }

    public GeoPoint Location { get; }

    public AddressBase Address { get; }

    public string DisplayName { get; }
}
