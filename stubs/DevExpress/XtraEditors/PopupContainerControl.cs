// Stand-in for DevExpress (not the vendor's code), written for this project: a Panel shown as the popup of a PopupContainerEdit.

namespace DevExpress.XtraEditors;

using System.Windows.Forms;

public class PopupContainerControl : Panel
{
    /// <summary>The editor that shows this panel as its popup.</summary>
    public PopupContainerEdit? OwnerEdit { get; internal set; }
}
