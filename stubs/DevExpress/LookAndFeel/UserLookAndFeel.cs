// Stand-in for DevExpress (not the vendor's code), written for this project: the paint style settings of a control.

namespace DevExpress.LookAndFeel;

public class UserLookAndFeel
{
    private LookAndFeelStyle _style = LookAndFeelStyle.Skin;

    /// <summary>Raised when the style changes or UpdateStyleSettings is called.</summary>
    public event EventHandler? StyleChanged;

    public LookAndFeelStyle Style
    {
        get => _style;
        set
        {
            _style = value;
            UseDefaultLookAndFeel = false;
            UpdateStyleSettings();
        }
    }

    public bool UseDefaultLookAndFeel { get; set; } = true;

    public string SkinName { get; set; } = "";

    public bool UseWindowsXPTheme { get; set; }

    public void UpdateStyleSettings() => StyleChanged?.Invoke(this, EventArgs.Empty);
}
