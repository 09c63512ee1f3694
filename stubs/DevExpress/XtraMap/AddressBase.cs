// Stand-in for DevExpress (not the vendor's code), written for this project: a postal address of a place.
namespace DevExpress.XtraMap;

public class AddressBase
{
    public string FormattedAddress { get; set; } = "";
}
