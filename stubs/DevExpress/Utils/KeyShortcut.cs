// Stand-in for DevExpress (not the vendor's code), written for this project: key combination that triggers an item.

namespace DevExpress.Utils;

using System.Windows.Forms;

public class KeyShortcut
{
    public KeyShortcut(Keys key)
    {
        Key = key;
    }

    public Keys Key { get; }

    public bool IsExist => Key != Keys.None;
}
