// Stand-in for DevExpress (not the vendor's code), written for this project: master-detail options of a grid view.

namespace DevExpress.XtraGrid.Views.Grid;

public class GridOptionsDetail
{
    public bool EnableMasterViewMode { get; set; } = true;

    public bool ShowDetailTabs { get; set; } = true;

    public bool AllowZoomDetail { get; set; } = true;

    public bool SmartDetailExpand { get; set; } = true;

    public DevExpress.Utils.DefaultBoolean ShowEmbeddedDetailIndent { get; set; }
}
