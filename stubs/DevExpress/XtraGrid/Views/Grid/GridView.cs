// Stand-in for DevExpress (not the vendor's code), written for this project: the table view of a grid control: rows and columns in a DataGridView, row and cell styling events, footer summaries.

namespace DevExpress.XtraGrid.Views.Grid;

using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

/// <summary>
/// Maps a table view onto a WinForms DataGridView: option, appearance, indicator, row-height and
/// scroll changes all lead to ApplyGridSettings, which copies them onto the grid inside Sync, then
/// recomputes footer summaries and lays out the auto-filter boxes. AttachGrid and DetachGrid pair
/// subscriptions to the grid's paint, scroll and row events, which become this view's styling,
/// custom-draw and row-height events; RowPrePaint caches each row's RowStyle appearance so
/// FormatCell applies it beneath the RowCellStyle one. Summaries re-run on row-count, cell-value
/// and group-summary changes, a custom one passing Start, one Calculate per row until
/// TotalValueReady, then Finalize.
/// </summary>
public class GridView : ColumnView
{
    private int _indicatorWidth = -1, _rowHeight = -1;
    private ScrollVisibility _vertScroll, _horzScroll;

    public GridView()
    {
        OptionsView.Changed += (_, _) => ApplyGridSettings();
        Appearance.Changed += (_, _) => ApplyGridSettings();
        GroupSummary.Changed += (_, _) => UpdateTotalSummary();
        RowCountChanged += (_, _) => UpdateTotalSummary();
        CellValueChanged += (_, _) => UpdateTotalSummary();
    }

    public GridView(GridControl gridControl) : this() => GridControl = gridControl;

    public new GridOptionsBehavior OptionsBehavior => (GridOptionsBehavior)base.OptionsBehavior;

    public new GridOptionsSelection OptionsSelection => (GridOptionsSelection)base.OptionsSelection;

    protected override ColumnViewOptionsBehavior CreateOptionsBehavior() => new GridOptionsBehavior();

    protected override ColumnViewOptionsSelection CreateOptionsSelection() => new GridOptionsSelection();

    public GridOptionsView OptionsView { get; } = new();

    public GridOptionsDetail OptionsDetail { get; } = new();

    public GridOptionsEditForm OptionsEditForm { get; } = new();

    public GridOptionsPrint OptionsPrint { get; } = new();

    public GridOptionsClipboard OptionsClipboard { get; } = new();

    public GridOptionsCustomization OptionsCustomization { get; } = new();

    public GridOptionsMenu OptionsMenu { get; } = new();

    public GridViewAppearances Appearance { get; } = new();

    /// <summary>The appearances used when the view is printed.</summary>
    public GridViewAppearances AppearancePrint { get; } = new();

    public GridGroupSummaryItemCollection GroupSummary { get; } = new();

    public event RowStyleEventHandler? RowStyle;

    public event RowCellStyleEventHandler? RowCellStyle;

    public event RowClickEventHandler? RowClick;

    public event RowCellClickEventHandler? RowCellClick;

    public event RowHeightEventHandler? CalcRowHeight;

    public event CustomRowCellEditEventHandler? CustomRowCellEditForEditing;

    public event RowCellCustomDrawEventHandler? CustomDrawCell;

    public event RowIndicatorCustomDrawEventHandler? CustomDrawRowIndicator;

    public event FooterCellCustomDrawEventHandler? CustomDrawFooterCell;

    public event FooterCellCustomDrawEventHandler? CustomDrawRowFooterCell;

    public event RowObjectCustomDrawEventHandler? CustomDrawGroupRow;

    public event CustomSummaryEventHandler? CustomSummaryCalculate;

    public event MasterRowGetChildListEventHandler? MasterRowGetChildList;

    public event EventHandler? TopRowChanged;

    public event RowAllowEventHandler? BeforeLeaveRow;

    /// <summary>Width of the row indicator (row header) column; -1 is the default width.</summary>
    public int IndicatorWidth
    {
        get => _indicatorWidth;
        set { _indicatorWidth = value; ApplyGridSettings(); }
    }

    /// <summary>Height of the rows; -1 is the default height.</summary>
    public int RowHeight
    {
        get => _rowHeight;
        set { _rowHeight = value; ApplyGridSettings(); }
    }

    public ScrollVisibility VertScrollVisibility
    {
        get => _vertScroll;
        set { _vertScroll = value; ApplyGridSettings(); }
    }

    public ScrollVisibility HorzScrollVisibility
    {
        get => _horzScroll;
        set { _horzScroll = value; ApplyGridSettings(); }
    }

    public DrawFocusRectStyle FocusRectStyle { get; set; }

    public int DetailHeight { get; set; } = 350;

    /// <summary>What lies under a point of the grid control (client coordinates).</summary>
    public GridHitInfo CalcHitInfo(Point point)
    {
        var info = new GridHitInfo { HitPoint = point, View = this };
        if (!IsShown)
            return info;
        var hit = Grid!.HitTest(point.X, point.Y);
        info.RowHandle = hit.RowIndex >= 0 ? hit.RowIndex : GridControl.InvalidRowHandle;
        info.Column = ColumnOf(Grid, hit.ColumnIndex);
        info.HitTest = hit.Type switch
        {
            DataGridViewHitTestType.Cell => GridHitTest.RowCell,
            DataGridViewHitTestType.ColumnHeader => GridHitTest.Column,
            DataGridViewHitTestType.RowHeader => GridHitTest.RowIndicator,
            DataGridViewHitTestType.TopLeftHeader => GridHitTest.ColumnPanel,
            _ => GridHitTest.EmptyRow,
        };
        return info;
    }

    public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));

    protected override RepositoryItem GetEditItem(int rowHandle, GridColumn column)
    {
        var item = base.GetEditItem(rowHandle, column);
        if (CustomRowCellEditForEditing == null)
            return item;
        var args = new CustomRowCellEditEventArgs(rowHandle, column, item, GetRowCellValue(rowHandle, column));
        CustomRowCellEditForEditing(this, args);
        return args.RepositoryItem ?? item;
    }

    // ---- summaries ----

    /// <summary>Computes every footer summary over the shown rows and shows the footer.</summary>
    public void UpdateTotalSummary()
    {
        var texts = new List<string>();
        foreach (var column in Columns)
            foreach (var item in column.Summary)
            {
                if (item.SummaryType == SummaryItemType.None)
                    continue;
                item.SummaryValue = CalcSummary(item, item.FieldName.Length > 0 ? item.FieldName : column.FieldName, Enumerable.Range(0, RowCount), true);
                if (column.Visible)
                    texts.Add($"{column.GetCaption()}: {item.SummaryText}");
            }
        if (IsShown)
        {
            var footer = GridControl!.FooterPanel;
            footer.Visible = OptionsView.ShowFooter && texts.Count > 0;
            footer.Text = string.Join("    ", texts);
        }
    }

    public void UpdateGroupSummary()
    {
        foreach (var item in GroupSummary)
            item.SummaryValue = CalcSummary(item, item.FieldName, Enumerable.Range(0, RowCount), false);
    }

    /// <summary>The value of a summary over the given rows (a custom summary asks CustomSummaryCalculate).</summary>
    internal object? CalcSummary(GridSummaryItem item, string fieldName, IEnumerable<int> rowHandles, bool isTotal)
    {
        var column = Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName };
        if (item.SummaryType != SummaryItemType.Custom)
            return GridSummaryItem.Compute(item.SummaryType, rowHandles.Select(h => GetRowCellValue(h, column)));
        if (CustomSummaryCalculate == null)
            return null;
        var start = new CustomSummaryEventArgs(CustomSummaryProcess.Start, GridControl.InvalidRowHandle, null, item, isTotal);
        CustomSummaryCalculate(this, start);
        var total = start.TotalValue;
        foreach (var h in rowHandles)
        {
            var step = new CustomSummaryEventArgs(CustomSummaryProcess.Calculate, h, GetRowCellValue(h, column), item, isTotal) { TotalValue = total };
            CustomSummaryCalculate(this, step);
            total = step.TotalValue;
            if (step.TotalValueReady)
                break;
        }
        var end = new CustomSummaryEventArgs(CustomSummaryProcess.Finalize, GridControl.InvalidRowHandle, null, item, isTotal) { TotalValue = total };
        CustomSummaryCalculate(this, end);
        return end.TotalValue;
    }


    // ---- drawing ----

    protected override void ApplyGridSettings()
    {
        base.ApplyGridSettings();
        if (!IsShown)
            return;
        var grid = Grid!;
        Sync(() =>
        {
            grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            grid.RowHeadersVisible = OptionsView.ShowIndicator;
            if (_indicatorWidth > 0)
                grid.RowHeadersWidth = Math.Max(4, _indicatorWidth);
            if (_rowHeight > 0)
                grid.RowTemplate.Height = _rowHeight;
            grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            grid.AutoSizeRowsMode = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.DisplayedCells : DataGridViewAutoSizeRowsMode.None;
            grid.CellBorderStyle = (OptionsView.ShowHorizontalLines != DefaultBoolean.False, OptionsView.ShowVerticalLines != DefaultBoolean.False) switch
            {
                (true, true) => DataGridViewCellBorderStyle.Single,
                (true, false) => DataGridViewCellBorderStyle.SingleHorizontal,
                (false, true) => DataGridViewCellBorderStyle.SingleVertical,
                _ => DataGridViewCellBorderStyle.None,
            };
            grid.ScrollBars = (_vertScroll == ScrollVisibility.Never, _horzScroll == ScrollVisibility.Never) switch
            {
                (true, true) => ScrollBars.None,
                (true, false) => ScrollBars.Horizontal,
                (false, true) => ScrollBars.Vertical,
                _ => ScrollBars.Both,
            };
            grid.SelectionMode = OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            grid.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
            ApplyAppearance(Appearance.Row, grid.RowsDefaultCellStyle);
            if (OptionsView.EnableAppearanceEvenRow)
                ApplyAppearance(Appearance.EvenRow, grid.RowsDefaultCellStyle);
            if (OptionsView.EnableAppearanceOddRow)
                ApplyAppearance(Appearance.OddRow, grid.AlternatingRowsDefaultCellStyle);
            if (OptionsSelection.EnableAppearanceFocusedRow)
            {
                var selected = Appearance.SelectedRow.Options.UseBackColor ? Appearance.SelectedRow : Appearance.FocusedRow;
                if (!selected.BackColor.IsEmpty)
                    grid.DefaultCellStyle.SelectionBackColor = selected.BackColor;
                if (!selected.ForeColor.IsEmpty)
                    grid.DefaultCellStyle.SelectionForeColor = selected.ForeColor;
            }
            ApplyAppearance(Appearance.HeaderPanel, grid.ColumnHeadersDefaultCellStyle);
        });
        UpdateTotalSummary();
        LayoutAutoFilter();
    }

    private static void ApplyAppearance(AppearanceObject appearance, DataGridViewCellStyle style)
    {
        if (appearance.Options.UseBackColor && !appearance.BackColor.IsEmpty)
            style.BackColor = appearance.BackColor;
        if (appearance.Options.UseForeColor && !appearance.ForeColor.IsEmpty)
            style.ForeColor = appearance.ForeColor;
        if (appearance.Options.UseFont && appearance.Font != null)
            style.Font = appearance.Font;
    }

    protected override void AttachGrid(DataGridView grid)
    {
        grid.RowPrePaint += OnRowPrePaint;
        grid.CellPainting += OnCellPainting;
        grid.RowPostPaint += OnRowPostPaint;
        grid.RowHeightInfoNeeded += OnRowHeightInfoNeeded;
        grid.RowLeave += OnRowLeave;
        grid.ColumnWidthChanged += OnAutoFilterLayout;
        grid.Scroll += OnAutoFilterLayout;
        grid.Scroll += OnScroll;
    }

    private void OnScroll(object? sender, ScrollEventArgs e)
    {
        if (e.ScrollOrientation == ScrollOrientation.VerticalScroll && e.NewValue != e.OldValue)
            TopRowChanged?.Invoke(this, EventArgs.Empty);
    }

    protected override void DetachGrid(DataGridView grid)
    {
        grid.RowPrePaint -= OnRowPrePaint;
        grid.CellPainting -= OnCellPainting;
        grid.RowPostPaint -= OnRowPostPaint;
        grid.RowHeightInfoNeeded -= OnRowHeightInfoNeeded;
        grid.RowLeave -= OnRowLeave;
        grid.ColumnWidthChanged -= OnAutoFilterLayout;
        grid.Scroll -= OnAutoFilterLayout;
        grid.Scroll -= OnScroll;
        GridControl!.FooterPanel.Visible = false;
        GridControl.AutoFilterPanel.Visible = false;
    }

    private readonly Dictionary<int, AppearanceObject> _rowStyles = new();

    private void OnRowPrePaint(object? sender, DataGridViewRowPrePaintEventArgs e)
    {
        _rowStyles.Remove(e.RowIndex);
        if (RowStyle == null || e.RowIndex < 0 || e.RowIndex >= RowCount)
            return;
        var args = new RowStyleEventArgs(e.RowIndex, new AppearanceObject(), IsRowSelected(e.RowIndex) ? GridRowCellState.Selected : GridRowCellState.Default);
        RowStyle(this, args);
        _rowStyles[e.RowIndex] = args.Appearance;
    }

    protected override void FormatCell(int rowHandle, GridColumn column, DataGridViewCellStyle style)
    {
        if (_rowStyles.TryGetValue(rowHandle, out var rowAppearance))
            ApplyAppearance(rowAppearance, style);
        if (RowCellStyle != null)
        {
            var args = new RowCellStyleEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column), new AppearanceObject());
            RowCellStyle(this, args);
            ApplyAppearance(args.Appearance, style);
        }
    }

    private void OnCellPainting(object? sender, DataGridViewCellPaintingEventArgs e)
    {
        if (CustomDrawCell == null || e.RowIndex < 0 || e.RowIndex >= RowCount || e.Graphics == null)
            return;
        var column = ColumnOf(Grid!, e.ColumnIndex);
        if (column == null)
            return;
        var appearance = new AppearanceObject { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor, Font = e.CellStyle.Font };
        var args = new RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, appearance, e.RowIndex, column, GetRowCellValue(e.RowIndex, column), e.FormattedValue?.ToString() ?? "");
        CustomDrawCell(this, args);
        if (args.Handled)
        {
            e.Handled = true;
            return;
        }
        e.CellStyle.BackColor = appearance.BackColor;
        e.CellStyle.ForeColor = appearance.ForeColor;
        if (appearance.Font != null)
            e.CellStyle.Font = appearance.Font;
        if (args.DisplayText != (e.FormattedValue?.ToString() ?? "") && Grid!.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn)
        {
            e.PaintBackground(e.CellBounds, true);
            TextRenderer.DrawText(e.Graphics, args.DisplayText, e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            e.Handled = true;
        }
    }

    private void OnRowPostPaint(object? sender, DataGridViewRowPostPaintEventArgs e)
    {
        if (CustomDrawRowIndicator == null || !Grid!.RowHeadersVisible)
            return;
        var bounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, Grid.RowHeadersWidth, e.RowBounds.Height);
        var args = new RowIndicatorCustomDrawEventArgs(e.Graphics, bounds, e.RowIndex);
        CustomDrawRowIndicator(this, args);
        if (!string.IsNullOrEmpty(args.Info.DisplayText))
            TextRenderer.DrawText(e.Graphics, args.Info.DisplayText, Grid.RowHeadersDefaultCellStyle.Font ?? Grid.Font, bounds, Grid.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
    }

    private void OnRowHeightInfoNeeded(object? sender, DataGridViewRowHeightInfoNeededEventArgs e)
    {
        if (CalcRowHeight == null || e.RowIndex >= RowCount)
            return;
        var args = new RowHeightEventArgs(e.RowIndex, e.Height);
        CalcRowHeight(this, args);
        if (args.RowHeight > 0)
            e.Height = args.RowHeight;
    }

    private void OnRowLeave(object? sender, DataGridViewCellEventArgs e)
    {
        if (Syncing)
            return;
        BeforeLeaveRow?.Invoke(this, new RowAllowEventArgs(e.RowIndex, true));
        EndRowEdit();
    }

    protected override void OnRowCellClick(int rowHandle, GridColumn? column, DataGridViewCellMouseEventArgs e)
    {
        var mouse = new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, 0);
        if (column != null)
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(mouse, rowHandle, column, GetRowCellValue(rowHandle, column)));
        if (RowClick != null)
        {
            var hit = new GridHitInfo { RowHandle = rowHandle, Column = column, View = this, HitTest = GridHitTest.RowCell };
            RowClick(this, new RowClickEventArgs(mouse, rowHandle, hit));
        }
    }


    /// <summary>The rows of a detail level (asked of MasterRowGetChildList).</summary>
    private System.Collections.IList? GetDetailList(int rowHandle, int relationIndex)
    {
        if (MasterRowGetChildList == null)
            return null;
        var args = new MasterRowGetChildListEventArgs(rowHandle, relationIndex);
        MasterRowGetChildList(this, args);
        return args.ChildList;
    }

    private readonly HashSet<(int Row, int Relation)> _expandedDetails = new();
    private DevExpress.XtraEditors.Controls.BorderStyles _borderStyle;

    public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle
    {
        get => _borderStyle;
        set
        {
            _borderStyle = value;
            if (Grid != null)
                Grid.BorderStyle = value == DevExpress.XtraEditors.Controls.BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }
    }

    /// <summary>Adds a new object to the data source list and focuses its row.</summary>
    public void AddNewRow()
    {
        var list = List;
        if (list == null)
            return;
        CloseEditor();
        int index;
        if (list is System.ComponentModel.IBindingList { AllowNew: true } bindingList)
        {
            bindingList.AddNew();
            index = list.Count - 1;
        }
        else
        {
            var itemType = System.Windows.Forms.ListBindingHelper.GetListItemType(list);
            if (itemType == null || itemType.IsAbstract || itemType.GetConstructor(Type.EmptyTypes) == null)
                return;
            index = list.Add(Activator.CreateInstance(itemType));
        }
        RefreshData();
        var handle = GetRowHandle(index);
        if (handle >= 0)
            FocusedRowHandle = handle;
    }

    /// <summary>The number of grouping columns.</summary>
    public int GroupCount => Columns.Count(c => c.GroupIndex >= 0);

    public void ClearGrouping()
    {
        foreach (var column in Columns)
            column.GroupIndex = -1;
        RefreshData();
    }

    /// <summary>Grouped rows are shown together, one after another (no group rows are drawn), so expanding shows them again.</summary>
    public void ExpandAllGroups() => RefreshData();

    public void ShowEditForm() => ShowEditor();

    public void CloseEditForm() => CloseEditor();

    /// <summary>The detail relations of a master row (the grid's level tree).</summary>
    public int GetRelationCount(int rowHandle) => IsValidRowHandle(rowHandle) ? Levels.Count : 0;

    /// <summary>Levels below a detail view (copied from its level node).</summary>
    internal List<GridLevelNode> GridControlLevels { get; } = new();

    private IList<GridLevelNode> Levels => DetailSource != null ? GridControlLevels : GridControl?.LevelTree.Nodes ?? (IList<GridLevelNode>)GridControlLevels;

    public bool GetMasterRowExpanded(int rowHandle) => _expandedDetails.Any(d => d.Row == rowHandle);

    public void SetMasterRowExpanded(int rowHandle, bool expanded) => SetMasterRowExpanded(rowHandle, 0, expanded);

    public void SetMasterRowExpanded(int rowHandle, int relationIndex, bool expanded)
    {
        if (expanded && relationIndex < GetRelationCount(rowHandle))
            _expandedDetails.Add((rowHandle, relationIndex));
        else
            _expandedDetails.Remove((rowHandle, relationIndex));
    }

    public void ExpandMasterRow(int rowHandle, int relationIndex = 0) => SetMasterRowExpanded(rowHandle, relationIndex, true);

    public void CollapseAllDetails()
    {
        _expandedDetails.Clear();
        _detailViews.Clear();
    }

    private readonly Dictionary<(int, int), GridView> _detailViews = new();

    /// <summary>The view of an expanded detail: a copy of the level's template holding the master row's child rows
    /// (from MasterRowGetChildList, or the row's member named by the relation). Details are not drawn, only answered.</summary>
    public BaseView? GetDetailView(int rowHandle, int relationIndex)
    {
        if (!_expandedDetails.Contains((rowHandle, relationIndex)))
            return null;
        var level = Levels[relationIndex];
        var children = GetDetailList(rowHandle, relationIndex)
            ?? RowValues.Get(GetRow(rowHandle), level.RelationName) as System.Collections.IList;
        if (children == null)
            return null;
        if (!_detailViews.TryGetValue((rowHandle, relationIndex), out var detail))
        {
            detail = new GridView { Name = level.LevelTemplate?.Name ?? "" };
            if (level.LevelTemplate is ColumnView template)
                foreach (var column in template.Columns)
                    detail.Columns.Add(new GridColumn { Name = column.Name, FieldName = column.FieldName, Caption = column.Caption, VisibleIndex = column.VisibleIndex, Width = column.Width });
            foreach (var node in level.Nodes)
                detail.GridControlLevels.Add(node);
            _detailViews[(rowHandle, relationIndex)] = detail;
        }
        detail.DetailSource = children;
        detail.RefreshData();
        return detail;
    }

    /// <summary>The rows laid out on screen.</summary>
    public GridViewInfo GetViewInfo()
    {
        var info = new GridViewInfo();
        if (IsShown)
            foreach (System.Windows.Forms.DataGridViewRow row in Grid!.Rows)
                if (row.Displayed)
                    info.RowsInfo.Add(new GridDataRowInfo(row.Index, Grid.GetRowDisplayRectangle(row.Index, false)));
        return info;
    }

    public void UpdateSummary()
    {
        UpdateTotalSummary();
        UpdateGroupSummary();
    }

    public void ShowPrintPreview() => GridControl?.ShowPrintPreview();

    public void ShowRibbonPrintPreview() => GridControl?.ShowPrintPreview();

    public void Print() => GridControl?.Print();

    protected override void OnColumnsShown(DataGridView grid) => LayoutAutoFilter();

    private void OnAutoFilterLayout(object? sender, EventArgs e) => LayoutAutoFilter();

    /// <summary>Shows a text box over each visible column when OptionsView.ShowAutoFilterRow is set.</summary>
    private void LayoutAutoFilter()
    {
        if (!IsShown)
            return;
        var panel = GridControl!.AutoFilterPanel;
        panel.Visible = OptionsView.ShowAutoFilterRow;
        if (!panel.Visible)
            return;
        var grid = Grid!;
        var boxes = panel.Controls.OfType<TextBox>().ToList();
        foreach (var box in boxes.Where(b => b.Tag is not GridColumn c || GridColumnOf(c) == null))
        {
            panel.Controls.Remove(box);
            box.Dispose();
        }
        foreach (DataGridViewColumn gc in grid.Columns)
        {
            if (gc.Tag is not GridColumn column)
                continue;
            var box = panel.Controls.OfType<TextBox>().FirstOrDefault(b => b.Tag == column);
            if (box == null)
            {
                box = new TextBox { Tag = column, Text = GetAutoFilterText(column), Enabled = column.OptionsFilter.AllowFilter };
                box.TextChanged += (s, e) => SetAutoFilterText(column, ((TextBox)s!).Text);
                panel.Controls.Add(box);
            }
            var rect = grid.GetColumnDisplayRectangle(gc.Index, false);
            box.Visible = rect.Width > 0;
            box.SetBounds(grid.Left + rect.Left, 1, Math.Max(rect.Width - 1, 1), panel.Height - 2);
        }
    }
}
