// Stand-in for DevExpress (not the vendor's code), written for this project: how column widths are fitted.

namespace DevExpress.XtraGrid.Views.Grid;

public enum GridBestFitMode
{
    Default,
    Fast,
    Full
}
