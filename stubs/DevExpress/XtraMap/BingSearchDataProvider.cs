// Stand-in for DevExpress (not the vendor's code), written for this project: searches places by text typed in the map's search box.
namespace DevExpress.XtraMap;

public class BingSearchDataProvider : MapDataProviderBase
{
    public BingSearchOptions SearchOptions { get; } = new();

    public void Search(string query)
    {
        var result = string.IsNullOrEmpty(BingKey)
            ? new LocationInformationRequestResult(RequestResultCode.BadRequest, "No Bing key is set.", Array.Empty<LocationInformation>())
            : BingServiceClient.FindByQuery(BingKey, query, SearchOptions.ResultsCount);
        SetItems(ToItems(result.Locations));
    }

    /// <summary>Removes the last search and its results.</summary>
    public void ClearSearchPanel()
    {
        Items = Array.Empty<MapItem>();
        Map?.ClearSearchText();
        Map?.Invalidate();
    }
}
