// Stand-in for DevExpress (not the vendor's code), written for this project: a DateTimePicker whose EditValue may be null (shown blank).

namespace DevExpress.XtraEditors;

using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

public class DateEdit : DateTimePicker, BaseEdit
{
    private readonly RepositoryItemDateEdit _properties;
    private object? _editValue;
    private bool _updating, _loaded, _loading;
    private IStyleController? _styleController;

    public DateEdit()
        : this(new RepositoryItemDateEdit())
    {
    }

    public DateEdit(RepositoryItemDateEdit properties)
    {
        _properties = properties;
        Format = DateTimePickerFormat.Custom;
        properties.PropertiesChanged += (_, _) => ApplyProperties();
        properties.Initialized += (_, _) => Load();
        properties.Appearance.Changed += (_, _) => OnAppearancePaintChanged();
        ApplyProperties();
    }

    public event ChangingEventHandler? EditValueChanging;

    public event EventHandler? EditValueChanged;

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public RepositoryItemDateEdit Properties => _properties;

    RepositoryItem BaseEdit.Properties => _properties;

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public object? EditValue
    {
        get => _editValue;
        set
        {
            if (value is string text)
                value = DateTime.TryParse(text, out var parsed) ? parsed : null;
            if (ChangeValue(value is DBNull ? null : value))
                ShowValue();
        }
    }

    public object? OldEditValue { get; private set; }

    /// <summary>The date of the value; DateTime.MinValue when it is null.</summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public DateTime DateTime
    {
        get => _editValue is DateTime date ? date : DateTime.MinValue;
        set => EditValue = value;
    }

    public bool EnterMoveNextControl { get; set; }

    /// <summary>Raised when the date changes.</summary>
    public event EventHandler? DateTimeChanged;

    public bool ReadOnly
    {
        get => Properties.ReadOnly;
        set => Properties.ReadOnly = value;
    }

    /// <summary>The menu manager (a BarManager) giving the editor its menus.</summary>
    public System.ComponentModel.IComponent? MenuManager { get; set; }

    public bool ShowToolTips { get; set; } = true;

    /// <summary>Takes the appearance of the controller.</summary>
    public IStyleController? StyleController
    {
        get => _styleController;
        set
        {
            _styleController = value;
            value?.Appearance.ApplyTo(this);
        }
    }

    /// <summary>Empties the editor.</summary>
    public void Clear() => EditValue = null;

    protected virtual void OnEditValueChanging(ChangingEventArgs e)
    {
        EditValueChanging?.Invoke(this, e);
        Properties.RaiseEditValueChanging(this, e);
    }

    protected virtual void OnEditValueChanged()
    {
        EditValueChanged?.Invoke(this, EventArgs.Empty);
        DateTimeChanged?.Invoke(this, EventArgs.Empty);
        Properties.RaiseEditValueChanged(this, EventArgs.Empty);
    }

    /// <summary>Called when Properties.Appearance changes.</summary>
    protected virtual void OnAppearancePaintChanged()
    {
        Properties.Appearance.ApplyTo(this);
        Invalidate();
    }

    /// <summary>
    /// Called once, when the editor loads: at the end of its form's InitializeComponent (its Properties' EndInit), before
    /// the form fills it, pages not shown yet included; an editor made in code, when it is first created.
    /// </summary>
    protected virtual void OnLoaded()
    {
        ShowValue();
    }

    protected override void OnCreateControl()
    {
        base.OnCreateControl();
        Load();
    }

    private void Load()
    {
        if (_loaded)
            return;
        _loaded = true;
        // The value an editor takes while it loads (its starting date) raises no EditValueChanged: the form's
        // other editors may not hold their values yet.
        _loading = true;
        try { OnLoaded(); }
        finally { _loading = false; }
    }

    protected override void OnValueChanged(EventArgs eventargs)
    {
        base.OnValueChanged(eventargs);
        if (_updating)
            return;
        if (!Properties.ReadOnly)
            ChangeValue(Value);
        ShowValue();
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
        Properties.RaiseKeyDown(this, e);
        if (e.Handled)
            return;
        if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && Properties.AllowNullInput != DefaultBoolean.False && !Properties.ReadOnly)
        {
            EditValue = null;
            e.Handled = true;
            return;
        }
        if (EnterMoveNextControl && e.KeyCode == Keys.Enter)
        {
            Parent?.SelectNextControl(this, true, true, true, true);
            e.Handled = true;
            return;
        }
        base.OnKeyDown(e);
    }

    private void ApplyProperties()
    {
        Properties.Appearance.ApplyTo(this);
        ShowValue();
    }

    /// <summary>Shows the date in the pattern of Properties, or a blank for null.</summary>
    private void ShowValue()
    {
        _updating = true;
        try
        {
            if (_editValue is DateTime date)
            {
                CustomFormat = Properties.GetDatePattern();
                Value = date < MinDate ? MinDate : date > MaxDate ? MaxDate : date;
            }
            else
            {
                CustomFormat = " ";
            }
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
        OnEditValueChanging(e);
        if (e.Cancel)
            return false;
        OldEditValue = _editValue;
        _editValue = e.NewValue;
        if (!_loading)
            OnEditValueChanged();
        return true;
    }
}
