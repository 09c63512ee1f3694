// Stand-in for DevExpress (not the vendor's code), written for this project: how a lookup popup fits its columns.

namespace DevExpress.XtraEditors.Controls;

public enum BestFitMode
{
    None,
    BestFit,
    BestFitResizePopup
}
