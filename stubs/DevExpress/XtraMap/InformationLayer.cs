// Stand-in for DevExpress (not the vendor's code), written for this project: a layer of found places (geocode or search results).
namespace DevExpress.XtraMap;

public class InformationLayer : LayerBase
{
    public MapDataProviderBase? DataProvider { get => DataProviderBase; set => DataProviderBase = value; }
}
