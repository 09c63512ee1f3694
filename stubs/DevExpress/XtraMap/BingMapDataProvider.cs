// Stand-in for DevExpress (not the vendor's code), written for this project: the Bing map imagery of an image layer
// (no tiles are drawn here; the map is a plain panel).
namespace DevExpress.XtraMap;

public class BingMapDataProvider : MapDataProviderBase
{
}
