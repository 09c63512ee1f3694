// Stand-in for DevExpress (not the vendor's code), written for this project: a TextEdit with buttons (Properties.Buttons) that raise ButtonPressed and ButtonClick.

namespace DevExpress.XtraEditors;

using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

public class ButtonEdit : TextEdit
{
    private readonly EditorButtonHost _buttonHost;

    public ButtonEdit()
        : this(new RepositoryItemButtonEdit())
    {
    }

    public ButtonEdit(RepositoryItemButtonEdit properties)
        : base(properties)
    {
        _buttonHost = new EditorButtonHost(this, _ => true, PerformClick);
        _buttonHost.Update(properties.Buttons);
        properties.Buttons.CollectionChanged += (_, _) => _buttonHost.Update(Properties.Buttons);
    }

    public event ButtonPressedEventHandler? ButtonClick;

    public event ButtonPressedEventHandler? ButtonPressed;

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

    /// <summary>Acts as if the user clicked the button.</summary>
    public void PerformClick(EditorButton button)
    {
        if (!Enabled || !button.Enabled)
            return;
        var e = new ButtonPressedEventArgs(button);
        OnButtonPressed(e);
        ButtonClick?.Invoke(this, e);
        Properties.RaiseButtonClick(this, button);
    }

    protected virtual void OnButtonPressed(ButtonPressedEventArgs e) => ButtonPressed?.Invoke(this, e);

    protected override void ApplyProperties()
    {
        base.ApplyProperties();
        // HideTextEditor is handled like DisableTextEditor here: the text stays visible and only
        // turns read-only, whereas DevExpress hides the text box and shows the buttons alone.
        if (Properties.TextEditStyle != TextEditStyles.Standard)
            ReadOnly = true;
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
        if (_buttonHost.ProcessShortcut(Properties.Buttons, e.KeyData))
        {
            e.Handled = true;
            return;
        }
        base.OnKeyDown(e);
    }
}
