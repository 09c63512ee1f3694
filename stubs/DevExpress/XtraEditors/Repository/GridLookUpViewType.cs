// Stand-in for DevExpress (not the vendor's code), written for this project: kind of view in a search lookup popup.

namespace DevExpress.XtraEditors.Repository;

public enum GridLookUpViewType
{
    Default,
    GridView,
    BandedView,
    TileView
}
