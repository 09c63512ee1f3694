namespace WinControls;

/// <summary>
/// Shapes and colour styles of WinButton.
/// </summary>
public class emunType
{
    public enum BtnShape
    {
        Default,
        Rectangle,
        Standard,
        StandardRectangle,
        Styleable,
        Ellipse,
        CONSTRAINTS
    }

    public enum XPStyle
    {
        Default,
        Normal,
        Silver,
        ColorFull,
        Office2007,
        Office2013
    }
}
