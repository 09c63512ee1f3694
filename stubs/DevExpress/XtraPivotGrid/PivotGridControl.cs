// Stand-in for DevExpress (not the vendor's code), written for this project: a pivot table shown plainly in a DataGridView: one row per combination of row-field values, one column per combination of column-field values and data field, cells summed (or computed by CustomSummary), with totals.

namespace DevExpress.XtraPivotGrid;

using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid;

public class PivotGridControl : UserControl, ISupportInitialize
{
    private object? _dataSource;
    private int _initCount;
    private List<object?[]> _rowKeys = new(), _columnKeys = new();
    private List<PivotGridField> _rowFields = new(), _columnFields = new(), _dataFields = new();
    private Dictionary<string, List<int>> _cellRecords = new();

    public PivotGridControl()
    {
        Fields = new PivotGridFieldCollection(this);
        Cells = new PivotGridCells(this);
        Grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false,
            RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.CellSelect,
            BackgroundColor = SystemColors.Window,
        };
        Controls.Add(Grid);
        Grid.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
        Grid.MouseClick += (s, e) => OnMouseClick(e);
        Grid.CellFormatting += OnCellFormatting;
    }

    /// <summary>The DataGridView the pivot table is shown in.</summary>
    [Browsable(false)]
    public DataGridView Grid { get; }

    public PivotGridFieldCollection Fields { get; }

    public PivotGridCells Cells { get; }

    public PivotGridOptionsView OptionsView { get; } = new();

    public PivotGridOptionsDataField OptionsDataField { get; } = new();

    public PivotGridOptionsBehavior OptionsBehavior { get; } = new();

    public PivotGridOptionsPrint OptionsPrint { get; } = new();

    public PivotGridOptionsCustomization OptionsCustomization { get; } = new();

    public PivotGridAppearances Appearance { get; } = new();

    public event PivotGridCustomSummaryEventHandler? CustomSummary;

    public event PivotCustomAppearanceEventHandler? CustomAppearance;

    public event PivotFieldDisplayTextEventHandler? FieldValueDisplayText;

    public event PivotCellDisplayTextEventHandler? CustomCellDisplayText;

    public object? DataSource
    {
        get => _dataSource;
        set { _dataSource = value; RefreshData(); }
    }

    public void BeginInit() => _initCount++;

    public void EndInit()
    {
        if (_initCount > 0 && --_initCount == 0)
            RefreshData();
    }

    public void BeginUpdate() => _initCount++;

    public void EndUpdate() => EndInit();

    private IList? List => _dataSource == null ? null : ListBindingHelper.GetList(_dataSource) as IList;

    /// <summary>The value of a field in a source record, grouped by the field's interval.</summary>
    internal object? FieldValue(int listIndex, PivotGridField field)
    {
        var list = List;
        if (list == null || listIndex < 0 || listIndex >= list.Count)
            return null;
        var value = RowValues.Get(list[listIndex], field.FieldName);
        return field.GroupValue(value);
    }

    /// <summary>Groups the records and computes the cells again.</summary>
    public void RefreshData()
    {
        if (_initCount > 0)
            return;
        var list = List;
        var count = list?.Count ?? 0;
        var visible = Fields.Where(f => f.Visible).ToList();
        _rowFields = visible.Where(f => f.Area == PivotArea.RowArea).OrderBy(f => f.AreaIndex).ToList();
        _columnFields = visible.Where(f => f.Area == PivotArea.ColumnArea).OrderBy(f => f.AreaIndex).ToList();
        _dataFields = visible.Where(f => f.Area == PivotArea.DataArea).OrderBy(f => f.AreaIndex).ToList();
        _cellRecords = new Dictionary<string, List<int>>();
        var rowKeys = new Dictionary<string, object?[]>();
        var columnKeys = new Dictionary<string, object?[]>();
        for (var i = 0; i < count; i++)
        {
            var rk = _rowFields.Select(f => FieldValue(i, f)).ToArray();
            var ck = _columnFields.Select(f => FieldValue(i, f)).ToArray();
            var rs = KeyText(rk);
            var cs = KeyText(ck);
            rowKeys[rs] = rk;
            columnKeys[cs] = ck;
            Records(rs, cs).Add(i);
            Records(rs, "*").Add(i);
            Records("*", cs).Add(i);
            Records("*", "*").Add(i);
        }
        _rowKeys = Sorted(rowKeys.Values, _rowFields);
        _columnKeys = Sorted(columnKeys.Values, _columnFields);
        Show();
    }

    private List<int> Records(string rowKey, string columnKey)
    {
        var key = rowKey + "\u0001" + columnKey;
        if (!_cellRecords.TryGetValue(key, out var records))
            _cellRecords[key] = records = new List<int>();
        return records;
    }

    private static string KeyText(object?[] key) => string.Join("\u0002", key.Select(v => v?.ToString() ?? ""));

    private static List<object?[]> Sorted(IEnumerable<object?[]> keys, List<PivotGridField> fields)
    {
        var list = keys.ToList();
        list.Sort((a, b) =>
        {
            for (var i = 0; i < fields.Count; i++)
            {
                var c = DevExpress.XtraGrid.Views.Base.ColumnView.CompareValues(a[i], b[i]);
                if (c != 0)
                    return fields[i].SortOrder == PivotSortOrder.Descending ? -c : c;
            }
            return 0;
        });
        return list;
    }

    /// <summary>The summary of a data field over the records of one cell.</summary>
    private object? CellValue(PivotGridField dataField, string rowKey, string columnKey, bool total)
    {
        var records = Records(rowKey, columnKey);
        // CustomSummary is raised here for every data field, whatever its SummaryType, and a null
        // CustomValue falls back to the built-in summary; DevExpress raises it only for fields
        // whose SummaryType is Custom.
        if (CustomSummary != null)
        {
            var args = new PivotGridCustomSummaryEventArgs(this, dataField, records, _rowFields.LastOrDefault());
            CustomSummary(this, args);
            if (args.CustomValue != null)
                return args.CustomValue;
        }
        if (records.Count == 0)
            return null;
        var values = records.Select(i => RowValues.Get(List![i], dataField.FieldName));
        // Every summary type other than Count, Average, Min and Max is computed as a sum here,
        // whereas DevExpress computes each summary type by its own rule.
        return GridSummaryItem.Compute(dataField.SummaryType == PivotSummaryType.Count ? SummaryItemType.Count
            : dataField.SummaryType == PivotSummaryType.Average ? SummaryItemType.Average
            : dataField.SummaryType == PivotSummaryType.Min ? SummaryItemType.Min
            : dataField.SummaryType == PivotSummaryType.Max ? SummaryItemType.Max
            : SummaryItemType.Sum, values);
    }

    private string FieldValueText(PivotGridField field, object? value)
    {
        var text = field.ValueFormat.GetDisplayText(value);
        if (FieldValueDisplayText != null)
        {
            var args = new PivotFieldDisplayTextEventArgs(field, value, text);
            FieldValueDisplayText(this, args);
            text = args.DisplayText;
        }
        return text;
    }

    private string CellText(PivotGridField dataField, object? value, bool total, int columnIndex, int rowIndex)
    {
        var format = total && !string.IsNullOrEmpty(dataField.TotalCellFormat.FormatString) ? dataField.TotalCellFormat : dataField.CellFormat;
        var text = format.FormatType == DevExpress.Utils.FormatType.None && value is decimal d ? d.ToString("n2") : format.GetDisplayText(value);
        if (CustomCellDisplayText != null)
        {
            var args = new PivotCellDisplayTextEventArgs(dataField, value, text, columnIndex, rowIndex);
            CustomCellDisplayText(this, args);
            text = args.DisplayText;
        }
        return text;
    }

    /// <summary>The data columns: one per column key and data field, then a grand total per data field.</summary>
    private List<(string ColumnKey, PivotGridField DataField, bool Total)> DataColumns()
    {
        var columns = new List<(string, PivotGridField, bool)>();
        foreach (var ck in _columnKeys)
            foreach (var df in _dataFields)
                columns.Add((KeyText(ck), df, _columnFields.Count == 0));
        if (_columnFields.Count > 0)
            foreach (var df in _dataFields)
                columns.Add(("*", df, true));
        return columns;
    }

    private void Show()
    {
        Grid.Rows.Clear();
        Grid.Columns.Clear();
        foreach (var field in _rowFields)
            Grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = field.Caption, Width = Math.Max(field.Width, 20), Tag = field, SortMode = DataGridViewColumnSortMode.NotSortable });
        var dataColumns = DataColumns();
        var columnKeys = _columnKeys.ToDictionary(KeyText, k => k);
        foreach (var (ck, df, total) in dataColumns)
        {
            var header = ck == "*" ? "Grand Total" : string.Join(" / ", _columnFields.Select((f, i) => FieldValueText(f, columnKeys[ck][i])));
            if (_dataFields.Count > 1 || header.Length == 0)
                header = header.Length == 0 ? df.Caption : header + " - " + df.Caption;
            Grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = header, Width = Math.Max(df.Width, 60), Tag = df, SortMode = DataGridViewColumnSortMode.NotSortable });
        }
        if (Grid.ColumnCount == 0)
            return;
        // This stub builds only a grand total row and grand total columns, while DevExpress by
        // default also shows a total for each value of an outer row or column field.
        var rows = _rowKeys.Select(k => (Key: KeyText(k), Values: k, Total: false)).ToList();
        if (_rowFields.Count > 0)
            rows.Add(("*", new object?[_rowFields.Count], true));
        for (var r = 0; r < rows.Count; r++)
        {
            var cells = new List<object?>();
            for (var i = 0; i < _rowFields.Count; i++)
                cells.Add(rows[r].Total ? (i == 0 ? "Grand Total" : "") : FieldValueText(_rowFields[i], rows[r].Values[i]));
            for (var c = 0; c < dataColumns.Count; c++)
            {
                var (ck, df, total) = dataColumns[c];
                var value = CellValue(df, rows[r].Key, ck, total || rows[r].Total);
                cells.Add(CellText(df, value, total || rows[r].Total, c, r));
            }
            var index = Grid.Rows.Add(cells.ToArray());
            Grid.Rows[index].Tag = rows[r].Key;
            if (rows[r].Total)
                Grid.Rows[index].DefaultCellStyle.Font = new Font(Grid.Font, FontStyle.Bold);
        }
    }

    private void OnCellFormatting(object? sender, DataGridViewCellFormattingEventArgs e)
    {
        if (e.RowIndex < 0)
            return;
        var isTotal = Equals(Grid.Rows[e.RowIndex].Tag, "*");
        var appearance = e.ColumnIndex < _rowFields.Count ? Appearance.FieldValue : isTotal ? Appearance.GrandTotalCell : Appearance.Cell;
        if (appearance.Options.UseBackColor && !appearance.BackColor.IsEmpty)
            e.CellStyle.BackColor = appearance.BackColor;
        if (appearance.Options.UseForeColor && !appearance.ForeColor.IsEmpty)
            e.CellStyle.ForeColor = appearance.ForeColor;
        if (CustomAppearance != null && e.ColumnIndex >= _rowFields.Count)
        {
            var args = new PivotCustomAppearanceEventArgs(isTotal ? PivotGridValueType.GrandTotal : PivotGridValueType.Value, new DevExpress.Utils.AppearanceObject());
            CustomAppearance(this, args);
            if (args.Appearance.Options.UseBackColor && !args.Appearance.BackColor.IsEmpty)
                e.CellStyle.BackColor = args.Appearance.BackColor;
            if (args.Appearance.Options.UseForeColor && !args.Appearance.ForeColor.IsEmpty)
                e.CellStyle.ForeColor = args.Appearance.ForeColor;
        }
    }

    /// <summary>The source records of a data cell (columnIndex among data columns, rowIndex among rows).</summary>
    public PivotDrillDownDataSource CreateDrillDownDataSource(int columnIndex, int rowIndex)
    {
        var dataColumns = DataColumns();
        if (columnIndex < 0 || columnIndex >= dataColumns.Count || rowIndex < 0 || rowIndex >= Grid.RowCount)
            return new PivotDrillDownDataSource(this, new List<int>());
        var rowKey = Grid.Rows[rowIndex].Tag as string ?? "*";
        return new PivotDrillDownDataSource(this, Records(rowKey, dataColumns[columnIndex].ColumnKey).ToList());
    }

    public PivotDrillDownDataSource CreateDrillDownDataSource() => new(this, Records("*", "*").ToList());

    /// <summary>The focused cell as (data column, row).</summary>
    internal Point FocusedCell =>
        Grid.CurrentCell == null ? new Point(-1, -1) : new Point(Grid.CurrentCell.ColumnIndex - _rowFields.Count, Grid.CurrentCell.RowIndex);

    /// <summary>What lies under a point: a row field value or a data cell.</summary>
    public PivotGridHitInfo CalcHitInfo(Point point)
    {
        var hit = Grid.HitTest(point.X, point.Y);
        if (hit.Type != DataGridViewHitTestType.Cell)
            return new PivotGridHitInfo(hit.Type == DataGridViewHitTestType.ColumnHeader ? PivotGridHitTest.HeadersArea : PivotGridHitTest.None, null);
        if (hit.ColumnIndex < _rowFields.Count)
        {
            var rowKey = Grid.Rows[hit.RowIndex].Tag as string;
            var values = _rowKeys.FirstOrDefault(k => KeyText(k) == rowKey);
            var field = _rowFields[hit.ColumnIndex];
            return new PivotGridHitInfo(PivotGridHitTest.Value, new PivotFieldValueEventArgs(field, values?[hit.ColumnIndex], this, Records(rowKey ?? "*", "*").ToList()));
        }
        return new PivotGridHitInfo(PivotGridHitTest.Cell, null);
    }

    internal IList? SourceList => List;

    /// <summary>Raised for the text of a filter value.</summary>
    public event DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler? CustomFilterDisplayText;

    /// <summary>The field chooser form, while it is open.</summary>
    public Form? CustomizationForm { get; private set; }

    /// <summary>Opens a form listing the fields, where the user shows or hides them.</summary>
    public void ShowCustomization()
    {
        if (CustomizationForm != null)
        {
            CustomizationForm.Activate();
            return;
        }
        CustomizationForm = ColumnChooser.Create(FindForm(),
            Fields.Select(f => (f.Caption, f.Visible, (Action<bool>)(v => { f.Visible = v; RefreshData(); }))).ToList());
        CustomizationForm.FormClosed += (_, _) => CustomizationForm = null;
        CustomizationForm.Show(FindForm());
    }

    /// <summary>Writes the fields' areas, order, visibility and widths to an XML file.</summary>
    public void SaveLayoutToXml(string xmlFile, object? options = null)
    {
        // The options argument is ignored here, and only these five attributes per field are
        // written, while DevExpress uses the options to choose which parts of the layout are
        // saved.
        var root = new System.Xml.Linq.XElement("PivotLayout", Fields.Select(f => new System.Xml.Linq.XElement("Field",
            new System.Xml.Linq.XAttribute("FieldName", f.FieldName),
            new System.Xml.Linq.XAttribute("Area", f.Area),
            new System.Xml.Linq.XAttribute("AreaIndex", f.AreaIndex),
            new System.Xml.Linq.XAttribute("Visible", f.Visible),
            new System.Xml.Linq.XAttribute("Width", f.Width))));
        var folder = Path.GetDirectoryName(xmlFile);
        if (!string.IsNullOrEmpty(folder))
            Directory.CreateDirectory(folder);
        root.Save(xmlFile);
    }

    public void RestoreLayoutFromXml(string xmlFile, object? options = null)
    {
        // As in saving, the options argument is ignored here, unlike DevExpress, which uses it to
        // choose which parts of the layout are restored.
        if (!File.Exists(xmlFile))
            return;
        foreach (var e in System.Xml.Linq.XDocument.Load(xmlFile).Root?.Elements("Field") ?? Enumerable.Empty<System.Xml.Linq.XElement>())
        {
            var field = Fields[(string?)e.Attribute("FieldName") ?? ""];
            if (field == null)
                continue;
            if (Enum.TryParse<PivotArea>((string?)e.Attribute("Area"), out var area))
                field.Area = area;
            field.AreaIndex = (int?)e.Attribute("AreaIndex") ?? field.AreaIndex;
            field.Visible = (bool?)e.Attribute("Visible") ?? field.Visible;
            field.Width = (int?)e.Attribute("Width") ?? field.Width;
        }
        RefreshData();
    }
}
