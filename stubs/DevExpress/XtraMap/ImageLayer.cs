// Stand-in for DevExpress (not the vendor's code), written for this project: the layer of map imagery.
namespace DevExpress.XtraMap;

public class ImageLayer : LayerBase
{
    public BingMapDataProvider? DataProvider { get => DataProviderBase as BingMapDataProvider; set => DataProviderBase = value; }
}
