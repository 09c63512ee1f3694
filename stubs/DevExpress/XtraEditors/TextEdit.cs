// Stand-in for DevExpress (not the vendor's code), written for this project: a TextBox holding an EditValue; it shows the value formatted by its Properties and raises EditValueChanging/EditValueChanged.

namespace DevExpress.XtraEditors;

using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

public class TextEdit : TextBox, BaseEdit, ISupportInitialize
{
    private readonly RepositoryItemTextEdit _properties;
    private object? _editValue;
    private bool _settingText, _loaded, _pending;
    private IStyleController? _styleController;
    private string _toolTip = "";

    public TextEdit()
        : this(new RepositoryItemTextEdit())
    {
    }

    public TextEdit(RepositoryItemTextEdit properties)
    {
        _properties = properties;
        properties.PropertiesChanged += (_, _) => ApplyProperties();
        ApplyProperties();
    }

    public event ChangingEventHandler? EditValueChanging;

    public event EventHandler? EditValueChanged;

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public RepositoryItemTextEdit Properties => _properties;

    RepositoryItem BaseEdit.Properties => _properties;

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public object? EditValue
    {
        get
        {
            CommitText();
            return _editValue;
        }
        set
        {
            _pending = false;
            if (ChangeValue(value))
                ShowValue();
        }
    }

    public object? OldEditValue { get; private set; }

    /// <summary>True once the user has changed the value.</summary>
    [Browsable(false)]
    public bool IsModified { get; set; }

    /// <summary>The display text of the value, as formatted by Properties.</summary>
    [Browsable(false)]
    public string DisplayText => Properties.GetDisplayText(_editValue);

    /// <summary>Text shown when the mouse rests on the editor.</summary>
    public string ToolTip
    {
        get => _toolTip;
        set
        {
            _toolTip = value ?? "";
            ToolTipHelper.Set(this, _toolTip);
        }
    }

    /// <summary>The menu manager (a BarManager) giving the editor its menus.</summary>
    public IComponent? MenuManager { get; set; }

    /// <summary>Moves to the next control when Enter is pressed.</summary>
    public bool EnterMoveNextControl { get; set; }

    /// <summary>Holds back the Properties updates until EndInit.</summary>
    public void BeginInit() => Properties.BeginInit();

    public void EndInit() => Properties.EndInit();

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

    protected override void OnTextChanged(EventArgs e)
    {
        base.OnTextChanged(e);
        if (_settingText)
            return;
        IsModified = true;
        _pending = true;
        if (Properties.EditValueChangedFiringMode != EditValueChangedFiringMode.Buffered)
            CommitText();
    }

    protected override void OnEnter(EventArgs e)
    {
        base.OnEnter(e);
        ShowValue();
    }

    protected override void OnLeave(EventArgs e)
    {
        CommitText();
        base.OnLeave(e);
        ShowValue();
    }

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

    protected override void OnKeyPress(KeyPressEventArgs e)
    {
        base.OnKeyPress(e);
        Properties.RaiseKeyPress(this, e);
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
        base.OnKeyDown(e);
        Properties.RaiseKeyDown(this, e);
        if (!e.Handled && e.KeyCode == Keys.Enter && Properties.ValidateOnEnterKey)
            CommitText();
        if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter && !Multiline)
        {
            CommitText();
            Parent?.SelectNextControl(this, true, true, true, true);
            e.Handled = true;
        }
    }

    /// <summary>Applies the settings of Properties to the text box.</summary>
    protected virtual void ApplyProperties()
    {
        ReadOnly = Properties.ReadOnly;
        AutoSize = Properties.AutoHeight;
        MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
        CharacterCasing = Properties.CharacterCasing;
        UseSystemPasswordChar = Properties.UseSystemPasswordChar;
        PasswordChar = Properties.PasswordChar;
        base.BorderStyle = Properties.BorderStyle switch
        {
            BorderStyles.NoBorder => System.Windows.Forms.BorderStyle.None,
            BorderStyles.Simple or BorderStyles.Flat or BorderStyles.HotFlat or BorderStyles.UltraFlat => System.Windows.Forms.BorderStyle.FixedSingle,
            _ => System.Windows.Forms.BorderStyle.Fixed3D
        };
        Properties.Appearance.ApplyTo(this);
        if (Properties.Appearance.TextOptions.HAlignment != HorzAlignment.Default)
            TextAlign = Properties.Appearance.TextOptions.HAlignment switch
            {
                HorzAlignment.Center => HorizontalAlignment.Center,
                HorzAlignment.Far => HorizontalAlignment.Right,
                _ => HorizontalAlignment.Left
            };
        ShowValue();
    }

    /// <summary>Shows the value: as typed while focused, formatted otherwise.</summary>
    protected void ShowValue()
    {
        if (_pending)
            return;
        string text = Focused && _editValue is not null ? Convert.ToString(_editValue, CultureInfo.CurrentCulture) ?? "" : Properties.GetDisplayText(_editValue);
        if (_editValue is null && Focused)
            text = "";
        if (base.Text == text)
            return;
        _settingText = true;
        try
        {
            base.Text = text;
        }
        finally
        {
            _settingText = false;
        }
    }

    /// <summary>Turns pending typed text into the EditValue.</summary>
    protected void CommitText()
    {
        if (!_pending)
            return;
        _pending = false;
        if (!ChangeValue(ParseText(base.Text)))
            ShowValue();
    }

    /// <summary>The value typed text stands for, as Properties parse it.</summary>
    protected virtual object? ParseText(string text) => Properties.ParseText(this, text, _editValue);

    /// <summary>Sets the value raising the events; false if a handler cancelled or nothing changed.</summary>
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
}
