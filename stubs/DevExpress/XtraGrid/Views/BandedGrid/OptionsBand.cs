// Stand-in for DevExpress (not the vendor's code), written for this project: what the user may do with a band.

namespace DevExpress.XtraGrid.Views.BandedGrid;

public class OptionsBand
{
    public bool AllowMove { get; set; } = true;

    public bool AllowSize { get; set; } = true;

    public bool FixedWidth { get; set; }

    public bool ShowCaption { get; set; } = true;
}
