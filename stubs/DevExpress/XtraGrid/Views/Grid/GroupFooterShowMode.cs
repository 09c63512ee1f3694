// Stand-in for DevExpress (not the vendor's code), written for this project: when group footers are shown.

namespace DevExpress.XtraGrid.Views.Grid;

public enum GroupFooterShowMode
{
    Hidden,
    VisibleIfExpanded,
    VisibleAlways
}
