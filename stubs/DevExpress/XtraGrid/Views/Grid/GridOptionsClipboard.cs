// Stand-in for DevExpress (not the vendor's code), written for this project: clipboard options of a grid view.

namespace DevExpress.XtraGrid.Views.Grid;

using DevExpress.Export;
using DevExpress.Utils;

public class GridOptionsClipboard
{
    public DefaultBoolean AllowCopy { get; set; } = DefaultBoolean.Default;

    public DefaultBoolean CopyColumnHeaders { get; set; } = DefaultBoolean.Default;

    public PasteMode PasteMode { get; set; }
}
