// Stand-in for DevExpress (not the vendor's code), written for this project: a LookUpEdit whose settings also hold a grid View and an add-new button.

namespace DevExpress.XtraEditors;

using System.ComponentModel;
using DevExpress.XtraEditors.Repository;

public class SearchLookUpEdit : LookUpEdit
{
    public SearchLookUpEdit()
        : this(new RepositoryItemSearchLookUpEdit())
    {
    }

    public SearchLookUpEdit(RepositoryItemSearchLookUpEdit properties)
        : base(properties)
    {
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
}
