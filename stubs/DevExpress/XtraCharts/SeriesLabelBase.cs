// Stand-in for DevExpress (not the vendor's code), written for this project: how a series labels its points.
namespace DevExpress.XtraCharts;

using System.Drawing;

public class SeriesLabelBase
{
    public string TextPattern { get; set; } = "";

    public Font? Font { get; set; }

    public ResolveOverlappingMode ResolveOverlappingMode { get; set; } = ResolveOverlappingMode.Default;

    internal SeriesLabelBase CopyFrom(SeriesLabelBase source)
    {
        TextPattern = source.TextPattern;
        Font = source.Font;
        ResolveOverlappingMode = source.ResolveOverlappingMode;
        return this;
    }
}
