// Stand-in for DevExpress (not the vendor's code), written for this project: settings of a TextEdit.

namespace DevExpress.XtraEditors.Repository;

using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors.Mask;

public class RepositoryItemTextEdit : RepositoryItem
{
    private int _maxLength;
    private string _nullText = "", _nullValuePrompt = "";
    private CharacterCasing _characterCasing;
    private char _passwordChar;
    private bool _useSystemPasswordChar;

    public RepositoryItemTextEdit()
    {
        Mask = new MaskProperties(MaskSettings);
        MaskSettings.Changed += (_, _) => OnPropertiesChanged();
    }

    public MaskSettings MaskSettings { get; } = new();

    public MaskProperties Mask { get; }

    public event System.Windows.Forms.KeyPressEventHandler? KeyPress;

    /// <summary>Enter commits the typed value.</summary>
    public bool ValidateOnEnterKey { get; set; }

    public void RaiseKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) => KeyPress?.Invoke(sender, e);

    public bool UseMaskAsDisplayFormat
    {
        get => MaskSettings.UseMaskAsDisplayFormat;
        set => MaskSettings.UseMaskAsDisplayFormat = value;
    }

    public int MaxLength { get => _maxLength; set => Set(ref _maxLength, value); }

    /// <summary>Text shown when the value is null.</summary>
    public string NullText { get => _nullText; set => Set(ref _nullText, value ?? ""); }

    public string NullValuePrompt { get => _nullValuePrompt; set => Set(ref _nullValuePrompt, value ?? ""); }

    public bool NullValuePromptShowForEmptyValue { get; set; }

    public CharacterCasing CharacterCasing { get => _characterCasing; set => Set(ref _characterCasing, value); }

    public char PasswordChar { get => _passwordChar; set => Set(ref _passwordChar, value); }

    public bool UseSystemPasswordChar { get => _useSystemPasswordChar; set => Set(ref _useSystemPasswordChar, value); }

    /// <summary>Null shows NullText; with UseMaskAsDisplayFormat numbers and dates are formatted by the mask.</summary>
    public override string GetDisplayText(object? value)
    {
        if (value is null || value is DBNull)
            return NullText;
        string mask = MaskSettings.MaskExpression;
        if (UseMaskAsDisplayFormat && mask.Length > 0 && value is IFormattable formattable && !(value is Enum))
        {
            try
            {
                return formattable.ToString(mask, null);
            }
            catch (FormatException)
            {
                return formattable.ToString();
            }
        }
        return base.GetDisplayText(value);
    }

    /// <summary>Under a numeric or date mask typed text becomes a decimal or a DateTime.</summary>
    public override object? ParseEditText(string text, object? currentValue)
    {
        if (EditValueType != EditValueTypeCollection.Default)
            return base.ParseEditText(text, currentValue);
        bool numeric = Mask.MaskType == MaskType.Numeric || Regex.IsMatch(MaskSettings.MaskExpression, @"^([nNcCfFpP]\d*|[#0,.]+)$");
        bool date = Mask.MaskType is MaskType.DateTime or MaskType.DateTimeAdvancingCaret;
        if (!numeric && !date)
            return base.ParseEditText(text, currentValue);
        if (text.Trim().Length == 0)
            return null;
        // Text that does not parse leaves the current value in place, since this stub lets any
        // characters be typed, whereas a DevExpress numeric or date mask rejects characters that
        // do not fit as they are typed.
        if (numeric)
            return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var number) ? number : currentValue;
        return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out var moment) ? moment : currentValue;
    }

    public override BaseEdit CreateEditor() => new TextEdit(this);
}
