// Stand-in for DevExpress (not the vendor's code), written for this project: a ButtonEdit whose Combo button opens a drop-down holding the popup content of the editor.

namespace DevExpress.XtraEditors;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

/// <summary>
/// Shows the control from GetPopupContent in a WinForms drop-down below the editor; this base
/// returns null, so it opens nothing until a subclass supplies content.
/// </summary>
public class PopupBaseEdit : ButtonEdit
{
    private ToolStripDropDown? _dropDown;
    private Control? _content;

    public PopupBaseEdit(RepositoryItemPopupBase properties)
        : base(properties)
    {
    }

    public event CancelEventHandler? QueryPopUp;

    public event EventHandler? BeforePopup;

    public event EventHandler? Popup;

    public event CloseUpEventHandler? CloseUp;

    public event ClosedEventHandler? Closed;

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;

    [Browsable(false)]
    public bool IsPopupOpen => _dropDown?.Visible == true;

    /// <summary>The control shown in the drop-down; null shows none.</summary>
    protected virtual Control? GetPopupContent() => null;

    public virtual void ShowPopup()
    {
        if (IsPopupOpen || Properties.ReadOnly)
            return;
        var e = new CancelEventArgs();
        QueryPopUp?.Invoke(this, e);
        Properties.RaiseQueryPopUp(this, e);
        if (e.Cancel)
            return;
        BeforePopup?.Invoke(this, EventArgs.Empty);
        var content = GetPopupContent();
        if (content == null)
            return;
        if (_dropDown == null || _content != content)
        {
            _content = content;
            _dropDown = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = true };
            var host = new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = content.Size };
            _dropDown.Items.Add(host);
            // Only two close modes come out of this stub: Cancel for a keyboard close and Normal
            // for anything else; Immediate, CloseUpKey and ButtonClick are never raised.
            _dropDown.Closed += (_, args) => OnPopupClosed(args.CloseReason == ToolStripDropDownCloseReason.Keyboard ? PopupCloseMode.Cancel : PopupCloseMode.Normal);
        }
        if (content.Width < Width)
            content.Width = Width;
        _dropDown.Show(this, new Point(0, Height));
        Popup?.Invoke(this, EventArgs.Empty);
        Properties.RaisePopup(this);
    }

    public virtual void ClosePopup()
    {
        if (IsPopupOpen)
            _dropDown!.Close(ToolStripDropDownCloseReason.CloseCalled);
    }

    /// <summary>Called after the drop-down closed; raises CloseUp and Closed.</summary>
    protected virtual void OnPopupClosed(PopupCloseMode closeMode)
    {
        var closeUp = new CloseUpEventArgs(EditValue, closeMode != PopupCloseMode.Cancel, closeMode);
        CloseUp?.Invoke(this, closeUp);
        Properties.RaiseCloseUp(this, closeUp);
        var closed = new ClosedEventArgs(closeMode);
        Closed?.Invoke(this, closed);
        Properties.RaiseClosed(this, closed);
    }

    /// <summary>The Combo/DropDown button toggles the popup.</summary>
    protected override void OnButtonPressed(ButtonPressedEventArgs e)
    {
        base.OnButtonPressed(e);
        if (e.Button.Kind != ButtonPredefines.Combo && e.Button.Kind != ButtonPredefines.DropDown)
            return;
        if (IsPopupOpen)
            ClosePopup();
        else
            ShowPopup();
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Down && e.Alt || e.KeyCode == Keys.F4)
        {
            ShowPopup();
            e.Handled = true;
            return;
        }
        base.OnKeyDown(e);
    }
}
