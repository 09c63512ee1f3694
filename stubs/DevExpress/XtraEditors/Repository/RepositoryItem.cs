// Stand-in for DevExpress (not the vendor's code), written for this project: the settings and events of an editor, shared by the editor and by grid cells that edit with it.

namespace DevExpress.XtraEditors.Repository;

using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

public class RepositoryItem : Component, ISupportInitialize
{
    private bool _readOnly, _autoHeight = true;
    private BorderStyles _borderStyle;
    private int _initCount;

    public RepositoryItem()
    {
        Appearance.Changed += (_, _) => OnPropertiesChanged();
        DisplayFormat.Changed += (_, _) => OnPropertiesChanged();
    }

    /// <summary>Raised when a setting changes; the editors showing this item update themselves.</summary>
    public event EventHandler? PropertiesChanged;

    public event EventHandler? EditValueChanged;

    public event ChangingEventHandler? EditValueChanging;

    /// <summary>A key pressed in an editor showing this item.</summary>
    public event System.Windows.Forms.KeyEventHandler? KeyDown;

    public void RaiseKeyDown(object sender, System.Windows.Forms.KeyEventArgs e) => KeyDown?.Invoke(sender, e);

    public string Name { get; set; } = "";

    public bool ReadOnly { get => _readOnly; set => Set(ref _readOnly, value); }

    public bool AutoHeight { get => _autoHeight; set => Set(ref _autoHeight, value); }

    public BorderStyles BorderStyle { get => _borderStyle; set => Set(ref _borderStyle, value); }

    public AppearanceObject Appearance { get; } = new();

    public AppearanceObject AppearanceReadOnly { get; } = new();

    public AppearanceObject AppearanceFocused { get; } = new();

    public AppearanceObject AppearanceDisabled { get; } = new();

    public FormatInfo DisplayFormat { get; } = new();

    public FormatInfo EditFormat { get; } = new();

    public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }

    public bool AllowFocused { get; set; } = true;

    /// <summary>The type typed text is turned into (Default keeps the editor rule).</summary>
    public EditValueTypeCollection EditValueType { get; set; }

    /// <summary>Lets a handler turn typed text into the value.</summary>
    public event ConvertEditValueEventHandler? ParseEditValue;

    /// <summary>The value typed text stands for: the ParseEditValue handler result, else the item rule.</summary>
    public object? ParseText(object sender, string text, object? currentValue)
    {
        var e = new ConvertEditValueEventArgs(text);
        ParseEditValue?.Invoke(sender, e);
        return e.Handled ? e.Value : ParseEditText(text, currentValue);
    }

    /// <summary>The value of typed text by EditValueType (the text itself by default); unreadable text keeps the current value.</summary>
    public virtual object? ParseEditText(string text, object? currentValue) => EditValueType switch
    {
        EditValueTypeCollection.Double => text.Trim().Length == 0 ? null : double.TryParse(text, out var d) ? d : currentValue,
        EditValueTypeCollection.Decimal => text.Trim().Length == 0 ? null : decimal.TryParse(text, out var m) ? m : currentValue,
        _ => text
    };

    /// <summary>Raised when EndInit ends the initialisation (the end of a designer's InitializeComponent).</summary>
    public event EventHandler? Initialized;

    /// <summary>True between BeginInit and EndInit.</summary>
    public bool IsLoading => _initCount > 0;

    public object? Tag { get; set; }

    public void BeginInit() => _initCount++;

    public void EndInit()
    {
        if (_initCount > 0 && --_initCount == 0)
        {
            OnPropertiesChanged();
            Initialized?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>The text shown for a value.</summary>
    public virtual string GetDisplayText(object? value) => DisplayFormat.GetDisplayText(value);

    /// <summary>Makes an editor that edits with this item (used for grid cells).</summary>
    public virtual BaseEdit CreateEditor() => new TextEdit();

    /// <summary>Raises EditValueChanged for an editor using this item.</summary>
    public void RaiseEditValueChanged(object sender, EventArgs e) => EditValueChanged?.Invoke(sender, e);

    /// <summary>Raises EditValueChanging for an editor using this item.</summary>
    public void RaiseEditValueChanging(object sender, ChangingEventArgs e) => EditValueChanging?.Invoke(sender, e);

    protected void Set<T>(ref T field, T value)
    {
        if (EqualityComparer<T>.Default.Equals(field, value))
            return;
        field = value;
        OnPropertiesChanged();
    }

    protected void OnPropertiesChanged()
    {
        if (!IsLoading)
            PropertiesChanged?.Invoke(this, EventArgs.Empty);
    }
}
