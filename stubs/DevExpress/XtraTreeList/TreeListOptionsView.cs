// Stand-in for DevExpress (not the vendor's code), written for this project: display options of a tree list.

namespace DevExpress.XtraTreeList;

public class TreeListOptionsView
{
    internal event EventHandler? Changed;

    private DefaultNodeCheckBoxStyle _checkBoxStyle;
    private bool _showSummaryFooter, _showIndicator = true, _showColumns = true;

    /// <summary>
    /// Only CheckBoxStyle, ShowSummaryFooter, ShowIndicator and ShowColumns raise Changed here;
    /// ShowRowFooterSummary and ShowAutoFilterRow are only stored.
    /// </summary>
    public DefaultNodeCheckBoxStyle CheckBoxStyle { get => _checkBoxStyle; set { _checkBoxStyle = value; Changed?.Invoke(this, EventArgs.Empty); } }

    public bool ShowSummaryFooter { get => _showSummaryFooter; set { _showSummaryFooter = value; Changed?.Invoke(this, EventArgs.Empty); } }

    public bool ShowIndicator { get => _showIndicator; set { _showIndicator = value; Changed?.Invoke(this, EventArgs.Empty); } }

    public bool ShowColumns { get => _showColumns; set { _showColumns = value; Changed?.Invoke(this, EventArgs.Empty); } }

    public bool ShowRowFooterSummary { get; set; }

    public bool ShowAutoFilterRow { get; set; }
}
