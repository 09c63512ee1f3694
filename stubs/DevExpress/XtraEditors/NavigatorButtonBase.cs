// Stand-in for DevExpress (not the vendor's code), written for this project: a button of a data navigator.

namespace DevExpress.XtraEditors;

public class NavigatorButtonBase
{
    private readonly Action _click;

    public NavigatorButtonBase(Action click)
    {
        _click = click;
    }

    /// <summary>Does what pressing the button does.</summary>
    public void PerformClick() => _click();
}
