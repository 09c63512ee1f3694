// Stand-in for DevExpress (not the vendor's code), written for this project: a view showing each row as a tile; here drawn plainly as a list, one line per tile: the text of its HTML template, or the columns its template elements show.

namespace DevExpress.XtraGrid.Views.Tile;

using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Html;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

public class TileView : ColumnView
{
    private const string CardColumnName = "__card";
    private Color _focusBorderColor;
    private int _dragRow = -1;

    public TileView()
    {
        TileTemplate.Changed += (_, _) => LayoutChanged();
    }

    public TileView(GridControl gridControl) : this() => GridControl = gridControl;

    public TileViewItemElementCollection TileTemplate { get; } = new();

    public HtmlTemplate TileHtmlTemplate { get; } = new();

    public HtmlTemplateCollection TileHtmlTemplates { get; } = new();

    public TileViewOptionsTiles OptionsTiles { get; } = new();

    public TileViewOptionsKanban OptionsKanban { get; } = new();

    public TileViewOptionsHtmlTemplate OptionsHtmlTemplate { get; } = new();

    public TileViewOptionsDragDrop OptionsDragDrop { get; } = new();

    public TileViewColumnSet ColumnSet { get; } = new();

    public TileViewContextButtonOptions ContextButtonOptions { get; } = new();

    public TileViewOptionsLayout OptionsLayout { get; } = new();

    public TileViewAppearances Appearance { get; } = new();

    public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }

    public Color FocusBorderColor
    {
        get => _focusBorderColor;
        set
        {
            _focusBorderColor = value;
            if (Grid != null && !value.IsEmpty)
                Grid.DefaultCellStyle.SelectionBackColor = value;
        }
    }

    public event TileViewItemClickEventHandler? ItemClick;

    public event TileViewItemClickEventHandler? ItemDoubleClick;

    public event TileViewItemCustomizeEventHandler? ItemCustomize;

    public event TileViewItemDropEventHandler? ItemDrop;

    private bool UsesHtml => TileHtmlTemplate.Template.Length > 0;

    /// <summary>Tiles of one kanban group stand together, in the order of the kanban groups.</summary>
    protected override IEnumerable<(GridColumn Column, int Direction)> SortColumns() =>
        ColumnSet.GroupColumn != null ? new[] { (ColumnSet.GroupColumn, 1) }.Concat(base.SortColumns()) : base.SortColumns();

    protected override void OnColumnsShown(DataGridView grid)
    {
        grid.ColumnHeadersVisible = false;
        grid.RowHeadersVisible = false;
        // The HTML template is shown here only as its plain text, filled from the row, in one
        // wrapping column; DevExpress renders the template's HTML and CSS as a drawn tile.
        if (UsesHtml)
        {
            // One column showing each tile's template text.
            foreach (var column in grid.Columns.Cast<DataGridViewColumn>().ToList())
                column.Visible = false;
            var card = new DataGridViewTextBoxColumn { Name = CardColumnName, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, ReadOnly = true };
            card.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            grid.Columns.Add(card);
            grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
        }
        else
        {
            // Without an HTML template, each element bound to a column becomes a plain grid cell.
            // Element text, images, positions and alignment are not drawn here, unlike DevExpress,
            // which places them inside the tile.
            var shown = TileTemplate.Where(e => e.Column != null).Select(e => e.Column!).ToList();
            if (shown.Count > 0)
                foreach (DataGridViewColumn column in grid.Columns)
                    column.Visible = column.Tag is GridColumn c && shown.Contains(c);
            // Only the height of ItemSize is used here, capped at 120 pixels, as the row height;
            // DevExpress lays each tile out at the full ItemSize.
            if (OptionsTiles.ItemSize.Height > 0)
                grid.RowTemplate.Height = Math.Min(OptionsTiles.ItemSize.Height, 120);
        }
    }

    protected override void AttachGrid(DataGridView grid)
    {
        grid.CellValueNeeded += OnCardValueNeeded;
        grid.CellDoubleClick += OnCellDoubleClick;
        grid.MouseDown += OnDragMouseDown;
        grid.MouseMove += OnDragMouseMove;
        grid.DragOver += OnDragOver;
        grid.DragDrop += OnDragDrop;
        grid.AllowDrop = OptionsDragDrop.AllowDrag;
    }

    protected override void DetachGrid(DataGridView grid)
    {
        grid.CellValueNeeded -= OnCardValueNeeded;
        grid.CellDoubleClick -= OnCellDoubleClick;
        grid.MouseDown -= OnDragMouseDown;
        grid.MouseMove -= OnDragMouseMove;
        grid.DragOver -= OnDragOver;
        grid.DragDrop -= OnDragDrop;
        grid.AllowDrop = false;
        grid.ColumnHeadersVisible = true;
        grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
    }

    private void OnCardValueNeeded(object? sender, DataGridViewCellValueEventArgs e)
    {
        if (Grid!.Columns[e.ColumnIndex].Name != CardColumnName || e.RowIndex >= RowCount)
            return;
        var (_, html) = CustomizeItem(e.RowIndex);
        var template = html.WithoutHidden(TileHtmlTemplate.Template);
        e.Value = new HtmlTemplate(template, TileHtmlTemplate.Styles).GetText(GetRow(e.RowIndex)).Trim();
    }

    /// <summary>The tile of a row as ItemCustomize leaves it.</summary>
    private (TileViewItem Item, TileViewHtmlElement Html) CustomizeItem(int rowHandle)
    {
        var item = new TileViewItem(TileTemplate.Select(t => t.Clone()).ToList());
        var html = new TileViewHtmlElement(TileHtmlTemplate.Template);
        ItemCustomize?.Invoke(this, new TileViewItemCustomizeEventArgs(rowHandle, item, html));
        return (item, html);
    }

    protected override void FormatCell(int rowHandle, GridColumn column, DataGridViewCellStyle style)
    {
        if (Appearance.ItemNormal.Options.UseBackColor && !Appearance.ItemNormal.BackColor.IsEmpty)
            style.BackColor = Appearance.ItemNormal.BackColor;
        if (Appearance.ItemNormal.Options.UseForeColor && !Appearance.ItemNormal.ForeColor.IsEmpty)
            style.ForeColor = Appearance.ItemNormal.ForeColor;
        if (ItemCustomize == null)
            return;
        var (item, _) = CustomizeItem(rowHandle);
        var element = item.Elements.FirstOrDefault(el => el.Column == column);
        if (element == null)
            return;
        if (element.Appearance.Normal.Options.UseBackColor && !element.Appearance.Normal.BackColor.IsEmpty)
            style.BackColor = element.Appearance.Normal.BackColor;
        if (element.Appearance.Normal.Options.UseForeColor && !element.Appearance.Normal.ForeColor.IsEmpty)
            style.ForeColor = element.Appearance.Normal.ForeColor;
    }

    protected override void OnRowCellClick(int rowHandle, GridColumn? column, DataGridViewCellMouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)
            ItemClick?.Invoke(this, new TileViewItemClickEventArgs(rowHandle));
    }

    private void OnCellDoubleClick(object? sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex >= 0)
            ItemDoubleClick?.Invoke(this, new TileViewItemClickEventArgs(e.RowIndex));
    }

    // Dragging a tile onto a tile of another group moves it to that group.
    private void OnDragMouseDown(object? sender, MouseEventArgs e) =>
        _dragRow = OptionsDragDrop.AllowDrag && e.Button == MouseButtons.Left ? Grid!.HitTest(e.X, e.Y).RowIndex : -1;

    private void OnDragMouseMove(object? sender, MouseEventArgs e)
    {
        if (_dragRow >= 0 && e.Button == MouseButtons.Left && ColumnSet.GroupColumn != null)
        {
            var row = _dragRow;
            _dragRow = -1;
            Grid!.DoDragDrop(row, DragDropEffects.Move);
        }
    }

    private void OnDragOver(object? sender, DragEventArgs e) =>
        e.Effect = e.Data?.GetDataPresent(typeof(int)) == true ? DragDropEffects.Move : DragDropEffects.None;

    private void OnDragDrop(object? sender, DragEventArgs e)
    {
        if (e.Data?.GetData(typeof(int)) is not int row || ColumnSet.GroupColumn == null)
            return;
        var point = Grid!.PointToClient(new Point(e.X, e.Y));
        var target = Grid.HitTest(point.X, point.Y).RowIndex;
        if (target < 0 || target == row)
            return;
        var value = GetRowCellValue(target, ColumnSet.GroupColumn);
        FocusedRowHandle = row;
        var dropped = GetRow(row);
        SetRowCellValue(row, ColumnSet.GroupColumn, value);
        RefreshData();
        var handle = Enumerable.Range(0, RowCount).FirstOrDefault(h => ReferenceEquals(GetRow(h), dropped));
        FocusedRowHandle = handle;
        ItemDrop?.Invoke(this, new ItemDropEventArgs(handle, value));
    }
}
