// Stand-in for DevExpress (not the vendor's code), written for this project: settings and popup events of an editor with a drop-down.

namespace DevExpress.XtraEditors.Repository;

using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors.Controls;

public class RepositoryItemPopupBase : RepositoryItemButtonEdit
{
    public event CancelEventHandler? QueryPopUp;

    public event EventHandler? Popup;

    public event CloseUpEventHandler? CloseUp;

    public event ClosedEventHandler? Closed;

    public bool PopupSizeable { get; set; } = true;

    public bool ShowPopupShadow { get; set; } = true;

    public Size PopupFormSize { get; set; }

    public Size PopupFormMinSize { get; set; }

    public void RaiseQueryPopUp(object sender, CancelEventArgs e) => QueryPopUp?.Invoke(sender, e);

    public void RaisePopup(object sender) => Popup?.Invoke(sender, EventArgs.Empty);

    public void RaiseCloseUp(object sender, CloseUpEventArgs e) => CloseUp?.Invoke(sender, e);

    public void RaiseClosed(object sender, ClosedEventArgs e) => Closed?.Invoke(sender, e);
}
