// Stand-in for DevExpress (not the vendor's code), written for this project: a multi-line TextEdit.

namespace DevExpress.XtraEditors;

using System.ComponentModel;
using DevExpress.XtraEditors.Repository;

/// <summary>
/// Copies the memo item's scroll bar, wrap, Return and Tab settings onto a multi-line box.
/// </summary>
public class MemoEdit : TextEdit
{
    public MemoEdit()
        : this(new RepositoryItemMemoEdit())
    {
    }

    public MemoEdit(RepositoryItemMemoEdit properties)
        : base(properties)
    {
        Multiline = true;
        ApplyProperties();
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;

    protected override void ApplyProperties()
    {
        base.ApplyProperties();
        if (base.Properties is RepositoryItemMemoEdit memo)
        {
            ScrollBars = memo.ScrollBars;
            WordWrap = memo.WordWrap;
            AcceptsReturn = memo.AcceptsReturn;
            AcceptsTab = memo.AcceptsTab;
        }
    }
}
