// Stand-in for DevExpress (not the vendor's code), written for this project: settings of a MemoEdit.

namespace DevExpress.XtraEditors.Repository;

using System.Windows.Forms;

public class RepositoryItemMemoEdit : RepositoryItemTextEdit
{
    private ScrollBars _scrollBars = ScrollBars.Vertical;
    private bool _wordWrap = true;

    public ScrollBars ScrollBars { get => _scrollBars; set => Set(ref _scrollBars, value); }

    public bool WordWrap { get => _wordWrap; set => Set(ref _wordWrap, value); }

    public bool AcceptsReturn { get; set; } = true;

    public bool AcceptsTab { get; set; }

    public override BaseEdit CreateEditor() => new MemoEdit(this);
}
