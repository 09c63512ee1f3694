// Stand-in for DevExpress (not the vendor's code), written for this project: options of a Bing search.
namespace DevExpress.XtraMap;

public class BingSearchOptions
{
    public int ResultsCount { get; set; } = 10;
}
