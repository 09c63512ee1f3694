// Stand-in for DevExpress (not the vendor's code), written for this project: a ComboBox listing the rows of Properties.DataSource by DisplayMember; EditValue is the ValueMember of the chosen row.

namespace DevExpress.XtraEditors;

using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

/// <summary>
/// DevExpress derives LookUpEdit from ButtonEdit and shows Properties.Columns in a grid-like popup;
/// this stub is a WinForms ComboBox whose list shows a single text per row, taken from GetRowText.
/// </summary>
public class LookUpEdit : ComboBox, BaseEdit
{
    private readonly RepositoryItemLookUpEdit _properties;
    private readonly EditorButtonHost _buttonHost;
    private object? _editValue;
    private bool _updating, _loaded, _closing, _showingPopup;

    public LookUpEdit()
        : this(new RepositoryItemLookUpEdit())
    {
    }

    public LookUpEdit(RepositoryItemLookUpEdit properties)
    {
        _properties = properties;
        _buttonHost = new EditorButtonHost(this, b => b.Kind != ButtonPredefines.Combo && b.Kind != ButtonPredefines.DropDown, PerformClick, SystemInformation.VerticalScrollBarWidth);
        properties.PropertiesChanged += (_, _) => ApplyProperties();
        ApplyProperties();
    }

    public event ChangingEventHandler? EditValueChanging;

    public event EventHandler? EditValueChanged;

    public event ButtonPressedEventHandler? ButtonClick;

    public event ButtonPressedEventHandler? ButtonPressed;

    public event CancelEventHandler? QueryPopUp;

    public event EventHandler? Popup;

    public event CloseUpEventHandler? CloseUp;

    public event ClosedEventHandler? Closed;

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public RepositoryItemLookUpEdit Properties => _properties;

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

    public object? OldEditValue { get; private set; }

    public event EventHandler? BeforePopup;

    /// <summary>Raised when the user picks a row in the list.</summary>
    public event EventHandler<PopupSelectionChangedEventArgs>? SelectionChanged;

    public bool ReadOnly
    {
        get => Properties.ReadOnly;
        set => Properties.ReadOnly = value;
    }

    /// <summary>The menu manager (a BarManager) giving the editor its menus.</summary>
    public IComponent? MenuManager { get; set; }

    /// <summary>Position of the selected row in the list; -1 when none. Setting it selects that row.</summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int ItemIndex
    {
        get => SelectedIndex;
        set => EditValue = value >= 0 && value < Items.Count ? ((LookUpListItem)Items[value]).Value : null;
    }

    public bool IsPopupOpen => DroppedDown;

    /// <summary>The data-source row of the current value, or null.</summary>
    public object? GetSelectedDataRow() => Properties.GetDataSourceRowByKeyValue(_editValue);

    /// <summary>A member of the selected row.</summary>
    public object? GetColumnValue(string fieldName)
    {
        var row = GetSelectedDataRow();
        return row == null ? null : ListSourceHelper.Member(row, fieldName);
    }

    public void ShowPopup()
    {
        var e = new CancelEventArgs();
        QueryPopUp?.Invoke(this, e);
        Properties.RaiseQueryPopUp(this, e);
        if (e.Cancel)
            return;
        BeforePopup?.Invoke(this, EventArgs.Empty);
        _showingPopup = true;
        try
        {
            DroppedDown = true;
        }
        finally
        {
            _showingPopup = false;
        }
    }

    /// <summary>Closes the list and raises CloseUp and Closed.</summary>
    public virtual void ClosePopup()
    {
        if (_closing)
            return;
        _closing = true;
        try
        {
            if (DroppedDown)
                DroppedDown = false;
            // CloseUp and Closed always report an accepted value and PopupCloseMode.Normal here,
            // even after Escape, whereas DevExpress reports how the popup was closed, such as
            // Cancel.
            var closeUp = new CloseUpEventArgs(_editValue, true, PopupCloseMode.Normal);
            CloseUp?.Invoke(this, closeUp);
            Properties.RaiseCloseUp(this, closeUp);
            var closed = new ClosedEventArgs(PopupCloseMode.Normal);
            Closed?.Invoke(this, closed);
            Properties.RaiseClosed(this, closed);
        }
        finally
        {
            _closing = false;
        }
    }

    /// <summary>Acts as if the user clicked the editor button.</summary>
    public void PerformClick(EditorButton button)
    {
        if (!Enabled || !button.Enabled)
            return;
        var e = new ButtonPressedEventArgs(button);
        ButtonPressed?.Invoke(this, e);
        ButtonClick?.Invoke(this, e);
        Properties.RaiseButtonClick(this, button);
    }

    protected virtual void OnEditValueChanging(ChangingEventArgs e)
    {
        EditValueChanging?.Invoke(this, e);
        Properties.RaiseEditValueChanging(this, e);
    }

    protected virtual void OnEditValueChanged()
    {
        EditValueChanged?.Invoke(this, EventArgs.Empty);
        Properties.RaiseEditValueChanged(this, EventArgs.Empty);
    }

    /// <summary>Called once, when the control is first created.</summary>
    protected virtual void OnLoaded()
    {
        ShowValue();
    }

    protected override void OnCreateControl()
    {
        base.OnCreateControl();
        if (_loaded)
            return;
        _loaded = true;
        OnLoaded();
    }

    protected override void OnDropDown(EventArgs e)
    {
        if (!_showingPopup)
            BeforePopup?.Invoke(this, EventArgs.Empty);
        base.OnDropDown(e);
        Popup?.Invoke(this, EventArgs.Empty);
        Properties.RaisePopup(this);
    }

    protected override void OnDropDownClosed(EventArgs e)
    {
        base.OnDropDownClosed(e);
        ClosePopup();
    }

    protected override void OnSelectedIndexChanged(EventArgs e)
    {
        base.OnSelectedIndexChanged(e);
        if (_updating || SelectedItem is not LookUpListItem item)
            return;
        SelectionChanged?.Invoke(this, new PopupSelectionChangedEventArgs(item.Row, SelectedIndex));
        if (Properties.ReadOnly || !ChangeValue(item.Value))
            ShowValue();
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
        if (_buttonHost.ProcessShortcut(Properties.Buttons, e.KeyData))
        {
            e.Handled = true;
            return;
        }
        // The plain Delete key clears the value here, while DevExpress clears it with Ctrl+Delete
        // or Ctrl+0 when AllowNullInput allows it.
        if (e.KeyCode == Keys.Delete && DropDownStyle == ComboBoxStyle.DropDownList && Properties.AllowNullInput == DefaultBoolean.True && !Properties.ReadOnly)
        {
            EditValue = null;
            e.Handled = true;
            return;
        }
        base.OnKeyDown(e);
    }

    /// <summary>Typed text picks the row with that display text; unknown text becomes the value only when AcceptEditorTextAsNewValue.</summary>
    protected override void OnLeave(EventArgs e)
    {
        if (DropDownStyle == ComboBoxStyle.DropDown && !Properties.ReadOnly)
        {
            string text = Text;
            var row = ListSourceHelper.Rows(Properties.DataSource).FirstOrDefault(r => string.Equals(Properties.GetRowText(r), text, StringComparison.CurrentCultureIgnoreCase));
            if (row != null)
                ChangeValue(Properties.GetKeyValue(row));
            else if (text.Length == 0 && Properties.AllowNullInput != DefaultBoolean.False)
                ChangeValue(null);
            else if (text != Properties.NullText && Properties.AcceptEditorTextAsNewValue == DefaultBoolean.True)
                ChangeValue(text);
            ShowValue();
        }
        base.OnLeave(e);
    }

    /// <summary>Refills the list from the data source and applies the other settings.</summary>
    protected virtual void ApplyProperties()
    {
        _updating = true;
        try
        {
            DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard && !Properties.ReadOnly ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
            if (Properties.PopupWidth > 0)
                DropDownWidth = Properties.PopupWidth;
            Properties.Appearance.ApplyTo(this);
            BeginUpdate();
            Items.Clear();
            foreach (var row in Properties.GetListRows())
                Items.Add(new LookUpListItem(row, Properties.GetKeyValue(row), Properties.GetRowText(row)));
            EndUpdate();
        }
        finally
        {
            _updating = false;
        }
        _buttonHost.Update(Properties.Buttons);
        ShowValue();
    }

    /// <summary>Selects the row of the value, or shows NullText.</summary>
    private void ShowValue()
    {
        _updating = true;
        try
        {
            int index = -1;
            for (int i = 0; i < Items.Count; i++)
                if (ListSourceHelper.KeyEquals(((LookUpListItem)Items[i]).Value, _editValue))
                {
                    index = i;
                    break;
                }
            SelectedIndex = index;
            if (index < 0 && DropDownStyle == ComboBoxStyle.DropDown)
                Text = _editValue is null || _editValue is DBNull ? Properties.NullText : Properties.GetDisplayText(_editValue);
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
        OnEditValueChanged();
        return true;
    }

    /// <summary>One row of the list.</summary>
    private sealed class LookUpListItem
    {
        public LookUpListItem(object row, object? value, string text)
        {
            Row = row;
            Value = value;
            Text = text;
        }

        public object Row { get; }

        public object? Value { get; }

        public string Text { get; }

        public override string ToString() => Text;
    }
}
