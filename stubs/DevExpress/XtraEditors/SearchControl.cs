// Stand-in for DevExpress (not the vendor's code), written for this project: a text box for search text, with Clear and Search buttons.

namespace DevExpress.XtraEditors;

using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

public class SearchControl : ButtonEdit
{
    public SearchControl()
        : base(new RepositoryItemSearchControl())
    {
        ButtonClick += (_, e) =>
        {
            if (e.Button.Kind == ButtonPredefines.Clear)
                ClearFilter();
        };
    }

    /// <summary>Empties the search text.</summary>
    public void ClearFilter() => Text = "";

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public new RepositoryItemSearchControl Properties => (RepositoryItemSearchControl)base.Properties;
}
