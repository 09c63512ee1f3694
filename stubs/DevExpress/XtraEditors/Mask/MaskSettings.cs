// Stand-in for DevExpress (not the vendor's code), written for this project: the input mask of an editor, kept as its expression.

namespace DevExpress.XtraEditors.Mask;

public class MaskSettings
{
    private readonly Dictionary<string, object?> _values = new();

    /// <summary>Raised when the mask changes.</summary>
    public event EventHandler? Changed;

    /// <summary>Sets a mask option; "mask" is the mask expression.</summary>
    public void Set(string name, object? value)
    {
        _values[name] = value;
        Changed?.Invoke(this, EventArgs.Empty);
    }

    public object? Get(string name) => _values.TryGetValue(name, out var value) ? value : null;

    public string MaskExpression
    {
        get => Get("mask") as string ?? "";
        set => Set("mask", value);
    }

    public bool UseMaskAsDisplayFormat
    {
        get => Get("useMaskAsDisplayFormat") is true;
        set => Set("useMaskAsDisplayFormat", value);
    }
}
