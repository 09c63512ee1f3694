// Stand-in for DevExpress (not the vendor's code), written for this project: the outcome of a geocode request.
namespace DevExpress.XtraMap;

public class LocationInformationRequestResult
{
    public LocationInformationRequestResult(RequestResultCode resultCode, string faultReason, LocationInformation[] locations)
    {
        ResultCode = resultCode;
        FaultReason = faultReason;
        Locations = locations;
    }

    public RequestResultCode ResultCode { get; }

    public string FaultReason { get; }

    public LocationInformation[] Locations { get; }
}
