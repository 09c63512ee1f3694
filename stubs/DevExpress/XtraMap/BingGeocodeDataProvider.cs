// Stand-in for DevExpress (not the vendor's code), written for this project: finds the address of a point the user clicks on the map.
namespace DevExpress.XtraMap;

public class BingGeocodeDataProvider : MapDataProviderBase
{
    public int MaxVisibleResultCount { get; set; } = 1;

    public event EventHandler<LocationInformationReceivedEventArgs>? LocationInformationReceived;

    public void RequestLocationInformation(GeoPoint point)
    {
        var result = string.IsNullOrEmpty(BingKey)
            ? new LocationInformationRequestResult(RequestResultCode.BadRequest, "No Bing key is set.", Array.Empty<LocationInformation>())
            : BingServiceClient.FindByPoint(BingKey, point, MaxVisibleResultCount);
        LocationInformationReceived?.Invoke(this, new LocationInformationReceivedEventArgs(result, null, false));
        if (result.ResultCode == RequestResultCode.Success)
            SetItems(ToItems(result.Locations));
    }
}
