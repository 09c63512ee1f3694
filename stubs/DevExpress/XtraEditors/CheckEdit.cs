// Stand-in for DevExpress (not the vendor's code), written for this project: a CheckBox whose EditValue is ValueChecked/ValueUnchecked of its Properties.

namespace DevExpress.XtraEditors;

using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

/// <summary>
/// Unlike DevExpress, where CheckEdit derives from the BaseEdit control class and draws its own
/// check mark, this stub is a WinForms CheckBox, and BaseEdit is an interface.
/// </summary>
public class CheckEdit : CheckBox, BaseEdit
{
    private readonly RepositoryItemCheckEdit _properties;
    private object? _editValue = false;
    private bool _updating;

    public CheckEdit()
        : this(new RepositoryItemCheckEdit())
    {
    }

    public CheckEdit(RepositoryItemCheckEdit properties)
    {
        _properties = properties;
        properties.PropertiesChanged += (_, _) => ApplyProperties();
        ApplyProperties();
    }

    public event ChangingEventHandler? EditValueChanging;

    public event EventHandler? EditValueChanged;

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public RepositoryItemCheckEdit Properties => _properties;

    RepositoryItem BaseEdit.Properties => _properties;

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public object? EditValue
    {
        get => _editValue;
        set
        {
            if (ChangeValue(value))
                ShowValue();
        }
    }

    protected virtual void OnEditValueChanged()
    {
        EditValueChanged?.Invoke(this, EventArgs.Empty);
        Properties.RaiseEditValueChanged(this, EventArgs.Empty);
    }

    protected override void OnCheckStateChanged(EventArgs e)
    {
        base.OnCheckStateChanged(e);
        if (_updating)
            return;
        Properties.RaiseCheckedChanged(this);
        if (Properties.ReadOnly || !ChangeValue(Properties.GetValue(CheckState)))
            ShowValue();
    }

    protected override void OnClick(EventArgs e)
    {
        if (Properties.ReadOnly)
            return;
        base.OnClick(e);
    }

    private void ApplyProperties()
    {
        if (Properties.Caption.Length > 0 || Text.Length == 0)
            Text = Properties.Caption;
        ThreeState = Properties.AllowGrayed;
        AutoCheck = !Properties.ReadOnly;
        Properties.Appearance.ApplyTo(this);
        ShowValue();
    }

    private void ShowValue()
    {
        _updating = true;
        try
        {
            CheckState = Properties.GetCheckState(_editValue);
        }
        finally
        {
            _updating = false;
        }
    }

    private bool ChangeValue(object? value)
    {
        if (Equals(_editValue, value))
            return false;
        var e = new ChangingEventArgs(_editValue, value);
        EditValueChanging?.Invoke(this, e);
        Properties.RaiseEditValueChanging(this, e);
        if (e.Cancel)
            return false;
        _editValue = e.NewValue;
        OnEditValueChanged();
        return true;
    }
}
