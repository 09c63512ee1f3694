// Stand-in for DevExpress (not the vendor's code), written for this project: display options of a grid view (what the DataGridView shows).

namespace DevExpress.XtraGrid.Views.Grid;

using DevExpress.Utils;
using DevExpress.XtraEditors;

/// <summary>
/// Holds the view's display options; the setters of the backed fields go through Set, which fires
/// Changed only when the value really changes, so GridView reapplies its grid settings, while the
/// auto-properties such as ShowAutoFilterRow fire nothing when set.
/// </summary>
public class GridOptionsView
{
    private bool _showFooter, _columnAutoWidth = true, _rowAutoHeight, _showIndicator = true, _showColumnHeaders = true, _enableOddRow;
    private DefaultBoolean _horzLines = DefaultBoolean.Default, _vertLines = DefaultBoolean.Default;

    internal event EventHandler? Changed;

    public bool ShowFooter { get => _showFooter; set => Set(ref _showFooter, value); }

    public bool ColumnAutoWidth { get => _columnAutoWidth; set => Set(ref _columnAutoWidth, value); }

    public bool RowAutoHeight { get => _rowAutoHeight; set => Set(ref _rowAutoHeight, value); }

    public bool ShowIndicator { get => _showIndicator; set => Set(ref _showIndicator, value); }

    public bool ShowColumnHeaders { get => _showColumnHeaders; set => Set(ref _showColumnHeaders, value); }

    public bool EnableAppearanceOddRow { get => _enableOddRow; set => Set(ref _enableOddRow, value); }

    public bool EnableAppearanceEvenRow { get; set; }

    public DefaultBoolean ShowHorizontalLines { get => _horzLines; set => Set(ref _horzLines, value); }

    public DefaultBoolean ShowVerticalLines { get => _vertLines; set => Set(ref _vertLines, value); }

    public bool ShowAutoFilterRow { get; set; }

    public bool ShowGroupPanel { get; set; } = true;

    public bool ShowGroupExpandCollapseButtons { get; set; } = true;

    public bool ShowDetailButtons { get; set; } = true;

    public bool AllowCellMerge { get; set; }

    public bool ShowPreview { get; set; }

    public DevExpress.XtraEditors.Controls.FilterButtonShowMode HeaderFilterButtonShowMode { get; set; }

    public GroupFooterShowMode GroupFooterShowMode { get; set; } = GroupFooterShowMode.VisibleIfExpanded;

    public GridBestFitMode BestFitMode { get; set; }

    public NewItemRowPosition NewItemRowPosition { get; set; }

    public WaitAnimationOptions WaitAnimationOptions { get; set; }

    private void Set<T>(ref T field, T value)
    {
        if (EqualityComparer<T>.Default.Equals(field, value))
            return;
        field = value;
        Changed?.Invoke(this, EventArgs.Empty);
    }
}
