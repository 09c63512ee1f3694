// Stand-in for DevExpress (not the vendor's code), written for this project: the button of a SearchControl listing recent searches.

namespace DevExpress.XtraEditors.Repository;

using DevExpress.XtraEditors.Controls;

public class MRUButton : EditorButton
{
    public MRUButton()
        : base(ButtonPredefines.DropDown)
    {
    }
}
