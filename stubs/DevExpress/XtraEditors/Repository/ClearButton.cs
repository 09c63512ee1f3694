// Stand-in for DevExpress (not the vendor's code), written for this project: the clear button of a SearchControl.

namespace DevExpress.XtraEditors.Repository;

using DevExpress.XtraEditors.Controls;

public class ClearButton : EditorButton
{
    public ClearButton()
        : base(ButtonPredefines.Clear)
    {
    }
}
