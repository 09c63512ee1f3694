// Stand-in for DevExpress (not the vendor's code), written for this project: the search button of a SearchControl.

namespace DevExpress.XtraEditors.Repository;

using DevExpress.XtraEditors.Controls;

public class SearchButton : EditorButton
{
    public SearchButton()
        : base(ButtonPredefines.Search)
    {
    }
}
