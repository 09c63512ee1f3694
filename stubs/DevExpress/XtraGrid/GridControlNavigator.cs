// Stand-in for DevExpress (not the vendor's code), written for this project: the record navigator of a grid control (shown when UseEmbeddedNavigator is set).

namespace DevExpress.XtraGrid;

using System.Windows.Forms;

public class GridControlNavigator
{
    public Padding Margin { get; set; }
}
