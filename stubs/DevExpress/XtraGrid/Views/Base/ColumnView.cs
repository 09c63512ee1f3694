// Stand-in for DevExpress (not the vendor's code), written for this project: a view showing the data source rows in columns; row handles are positions among the filtered, sorted rows.

namespace DevExpress.XtraGrid.Views.Base;

using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

public abstract class ColumnView : BaseView
{
    private List<int> _rows = new();
    private readonly HashSet<int> _selected = new();
    private readonly Dictionary<(int, GridColumn), object?> _unboundValues = new();
    private int _focusedRowHandle = GridControl.InvalidRowHandle;
    private GridColumn? _focusedColumn;
    private string _activeFilterString = "", _findFilterText = "";
    private IBindingList? _bindingList;
    private Control? _editorControl;
    private int _editorRow;
    private GridColumn? _editorColumn;
    private bool _syncing;

    protected ColumnView()
    {
        Columns = CreateColumnCollection();
        OptionsBehavior = CreateOptionsBehavior();
        OptionsSelection = CreateOptionsSelection();
        OptionsSelection.Changed += (_, _) => ApplyGridSettings();
        OptionsBehavior.Changed += (_, _) =>
        {
            if (IsShown)
                ShowColumns();
        };
    }

    public GridColumnCollection Columns { get; }

    public ColumnViewOptionsBehavior OptionsBehavior { get; }

    public ColumnViewOptionsSelection OptionsSelection { get; }

    protected virtual ColumnViewOptionsBehavior CreateOptionsBehavior() => new();

    protected virtual ColumnViewOptionsSelection CreateOptionsSelection() => new();

    public ColumnViewOptionsFind OptionsFind { get; } = new();

    /// <summary>The data source of the grid control showing this view.</summary>
    public object? DataSource => DetailSource ?? GridControl?.DataSource;

    public event FocusedRowChangedEventHandler? FocusedRowChanged;

    public event FocusedColumnChangedEventHandler? FocusedColumnChanged;

    public event CellValueChangedEventHandler? CellValueChanged;

    public event CellValueChangedEventHandler? CellValueChanging;

    public event CustomColumnDisplayTextEventHandler? CustomColumnDisplayText;

    public event CustomColumnDataEventHandler? CustomUnboundColumnData;

    public event RowFilterEventHandler? CustomRowFilter;

    public event CancelEventHandler? ShowingEditor;

    public event EventHandler? ShownEditor;

    public event EventHandler? HiddenEditor;

    public event EventHandler? ColumnFilterChanged;

    public event DevExpress.Data.SelectionChangedEventHandler? SelectionChanged;

    public event EventHandler? RowCountChanged;

    public event RowObjectEventHandler? RowUpdated;

    // ---- rows ----

    /// <summary>The number of rows shown (after filtering).</summary>
    public int RowCount => _rows.Count;

    public int DataRowCount => _rows.Count;

    public int SelectedRowsCount => GetSelectedRows().Length;

    internal IList? List => DetailSource ?? GridControl?.GetList();

    /// <summary>The rows of a detail view (set by its master view).</summary>
    internal IList? DetailSource { get; set; }

    public int GetDataSourceRowIndex(int rowHandle) => rowHandle >= 0 && rowHandle < _rows.Count ? _rows[rowHandle] : -1;

    public int GetRowHandle(int dataSourceIndex) => _rows.IndexOf(dataSourceIndex) is var i && i >= 0 ? i : GridControl.InvalidRowHandle;

    public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < _rows.Count;

    /// <summary>The row object (a DataRowView for tables) at a row handle; null for an invalid handle.</summary>
    public object? GetRow(int rowHandle)
    {
        var list = List;
        var index = GetDataSourceRowIndex(rowHandle);
        return list != null && index >= 0 && index < list.Count ? list[index] : null;
    }

    public DataRow? GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;

    public object? GetFocusedRow() => GetRow(_focusedRowHandle);

    public int FocusedRowHandle
    {
        get => _focusedRowHandle;
        set => SetFocusedRow(value, true);
    }

    public GridColumn? FocusedColumn
    {
        get => _focusedColumn;
        set
        {
            if (_focusedColumn == value)
                return;
            var previous = _focusedColumn;
            _focusedColumn = value;
            if (IsShown && !_syncing && value != null && _focusedRowHandle >= 0 && _focusedRowHandle < Grid!.RowCount && GridColumnOf(value) is { Visible: true } gc)
                Sync(() => Grid!.CurrentCell = Grid[gc.Index, _focusedRowHandle]);
            FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(previous, value));
        }
    }

    public object? FocusedValue => _focusedColumn == null ? null : GetRowCellValue(_focusedRowHandle, _focusedColumn);

    private void SetFocusedRow(int value, bool moveGrid)
    {
        if (value >= _rows.Count)
            value = _rows.Count - 1;
        if (value < 0 && value != GridControl.NewItemRowHandle && value != GridControl.AutoFilterRowHandle)
            value = _rows.Count > 0 && value != GridControl.InvalidRowHandle ? 0 : GridControl.InvalidRowHandle;
        if (_focusedRowHandle == value)
            return;
        CloseEditor();
        var previous = _focusedRowHandle;
        _focusedRowHandle = value;
        if (moveGrid && IsShown && value >= 0 && value < Grid!.RowCount && Grid.ColumnCount > 0)
        {
            var column = (_focusedColumn != null && GridColumnOf(_focusedColumn) is { Visible: true } focused ? focused : null) ?? Grid.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            if (column != null)
                Sync(() => Grid.CurrentCell = Grid[column.Index, value]);
        }
        FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, value));
    }

    // ---- cell values ----

    public object? GetRowCellValue(int rowHandle, GridColumn? column)
    {
        if (column == null)
            return null;
        var index = GetDataSourceRowIndex(rowHandle);
        if (index < 0)
            return null;
        return GetListValue(index, column);
    }

    public object? GetRowCellValue(int rowHandle, string fieldName) => GetRowCellValue(rowHandle, ColumnOrTemp(fieldName));

    public object? GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(_focusedRowHandle, column);

    public object? GetFocusedRowCellValue(string fieldName) => GetRowCellValue(_focusedRowHandle, fieldName);

    public object? GetListSourceRowCellValue(int listSourceRowIndex, string fieldName) => GetListValue(listSourceRowIndex, ColumnOrTemp(fieldName));

    public object? GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column) => GetListValue(listSourceRowIndex, column);

    /// <summary>The text a cell shows: the column's editor or format, then CustomColumnDisplayText.</summary>
    public string GetRowCellDisplayText(int rowHandle, GridColumn column)
    {
        var value = GetRowCellValue(rowHandle, column);
        return GetDisplayText(GetDataSourceRowIndex(rowHandle), column, value);
    }

    public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, ColumnOrTemp(fieldName));

    public void SetRowCellValue(int rowHandle, GridColumn? column, object? value)
    {
        if (column == null)
            return;
        var index = GetDataSourceRowIndex(rowHandle);
        if (index < 0)
            return;
        var oldValue = GetListValue(index, column);
        SetListValue(index, column, value);
        _modifiedRow = rowHandle;
        CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value, oldValue));
        if (IsShown && rowHandle < Grid!.RowCount)
            Grid.InvalidateRow(rowHandle);
    }

    public void SetRowCellValue(int rowHandle, string fieldName, object? value) => SetRowCellValue(rowHandle, ColumnOrTemp(fieldName), value);

    public void SetFocusedRowCellValue(GridColumn column, object? value) => SetRowCellValue(_focusedRowHandle, column, value);

    public void SetFocusedRowCellValue(string fieldName, object? value) => SetRowCellValue(_focusedRowHandle, fieldName, value);

    public void SetFocusedValue(object? value)
    {
        if (_focusedColumn != null)
            SetRowCellValue(_focusedRowHandle, _focusedColumn, value);
    }

    private GridColumn ColumnOrTemp(string fieldName) => Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName };

    internal object? GetListValue(int listIndex, GridColumn column)
    {
        var list = List;
        if (list == null || listIndex < 0 || listIndex >= list.Count)
            return null;
        var row = list[listIndex];
        if (IsUnbound(column, row))
        {
            var args = new CustomColumnDataEventArgs(column, listIndex, row, true, null);
            // When a CustomUnboundColumnData handler exists, it supplies the value even for a
            // column with an UnboundExpression. DevExpress evaluates the expression and does not
            // raise the event for such a column.
            if (CustomUnboundColumnData != null)
            {
                CustomUnboundColumnData(this, args);
                return args.Value;
            }
            if (!string.IsNullOrEmpty(column.UnboundExpression))
                return Criteria.Evaluate(column.UnboundExpression, f => GetListValue(listIndex, ColumnOrTemp(f)));
            return _unboundValues.TryGetValue((listIndex, column), out var stored) ? stored : null;
        }
        return RowValues.Get(row, column.FieldName);
    }

    private void SetListValue(int listIndex, GridColumn column, object? value)
    {
        var list = List;
        if (list == null || listIndex < 0 || listIndex >= list.Count)
            return;
        var row = list[listIndex];
        if (IsUnbound(column, row))
        {
            var args = new CustomColumnDataEventArgs(column, listIndex, row, false, value);
            if (CustomUnboundColumnData != null)
                CustomUnboundColumnData(this, args);
            else
                _unboundValues[(listIndex, column)] = value;
            return;
        }
        RowValues.Set(row, column.FieldName, value);
    }

    /// <summary>
    /// A column counts as unbound whenever the row lacks its field, whatever its UnboundType. In
    /// DevExpress, only UnboundType makes a column unbound.
    /// </summary>
    private static bool IsUnbound(GridColumn column, object? row) =>
        row == null || string.IsNullOrEmpty(column.FieldName) || !string.IsNullOrEmpty(column.UnboundExpression) || !RowValues.Has(row, column.FieldName);

    internal string GetDisplayText(int listIndex, GridColumn column, object? value)
    {
        string text;
        if (column.ColumnEdit != null && column.DisplayFormat.FormatType == DevExpress.Utils.FormatType.None)
            text = column.ColumnEdit.GetDisplayText(value);
        else
            text = column.DisplayFormat.GetDisplayText(value);
        if (CustomColumnDisplayText != null)
        {
            var args = new CustomColumnDisplayTextEventArgs(column, value, text, listIndex);
            CustomColumnDisplayText(this, args);
            text = args.DisplayText;
        }
        return text;
    }

    /// <summary>The type of the values of a column (from the first row's member).</summary>
    internal Type GetColumnType(GridColumn column)
    {
        var list = List;
        if (list == null)
            return typeof(object);
        return RowValues.MemberType(list, column.FieldName) ?? typeof(object);
    }

    // ---- filtering, sorting ----

    /// <summary>A filter criteria string such as "[Kind] = 1 And [Name] Like '%a%'".</summary>
    public string ActiveFilterString
    {
        get => _activeFilterString;
        set
        {
            _activeFilterString = value ?? "";
            RefreshData();
            ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Text searched for in every visible column (the find panel).</summary>
    public string FindFilterText
    {
        get => _findFilterText;
        set { _findFilterText = value ?? ""; RefreshData(); }
    }

    private readonly Dictionary<GridColumn, string> _autoFilters = new();

    /// <summary>Sets the text typed in a column's auto filter cell (empty clears it).</summary>
    internal void SetAutoFilterText(GridColumn column, string text)
    {
        if (string.IsNullOrEmpty(text))
            _autoFilters.Remove(column);
        else
            _autoFilters[column] = text;
        RefreshData();
        ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
    }

    internal string GetAutoFilterText(GridColumn column) => _autoFilters.TryGetValue(column, out var text) ? text : "";

    private bool PassesFilter(int listIndex, object? row)
    {
        if (CustomRowFilter != null)
        {
            var args = new RowFilterEventArgs(listIndex, true);
            CustomRowFilter(this, args);
            if (args.Handled)
                return args.Visible;
        }
        foreach (var filter in _autoFilters)
        {
            var text = GetDisplayText(listIndex, filter.Key, GetListValue(listIndex, filter.Key));
            var match = filter.Key.OptionsFilter.AutoFilterCondition switch
            {
                AutoFilterCondition.Contains => text.IndexOf(filter.Value, StringComparison.CurrentCultureIgnoreCase) >= 0,
                AutoFilterCondition.Equals => string.Equals(text, filter.Value, StringComparison.CurrentCultureIgnoreCase),
                _ => text.StartsWith(filter.Value, StringComparison.CurrentCultureIgnoreCase),
            };
            if (!match)
                return false;
        }
        if (_activeFilterString.Length > 0
            && !Criteria.Matches(_activeFilterString, f => GetListValue(listIndex, ColumnOrTemp(f))))
            return false;
        if (_findFilterText.Length > 0)
        {
            var words = _findFilterText.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            var texts = VisibleColumns.Select(c => GetDisplayText(listIndex, c, GetListValue(listIndex, c))).ToList();
            if (!words.All(w => texts.Any(t => t.IndexOf(w, StringComparison.CurrentCultureIgnoreCase) >= 0)))
                return false;
        }
        return true;
    }

    /// <summary>The columns that order the rows: grouped columns first, then header sorts.</summary>
    protected virtual IEnumerable<(GridColumn Column, int Direction)> SortColumns() =>
        Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).Select(c => (c, 1))
            .Concat(Columns.Where(c => c.GroupIndex < 0 && c.SortDirection != 0).Select(c => (c, c.SortDirection)));

    public override void RefreshData()
    {
        if (GridControl == null && DetailSource == null)
            return;
        WatchList();
        var list = List;
        // A view with no columns shows a column per member of the rows, as the vendor's grid does.
        if (Columns.Count == 0 && list != null && GridControl?.MainView == this)
            PopulateColumns();
        var focusedIndex = GetDataSourceRowIndex(_focusedRowHandle);
        var selectedIndexes = _selected.Select(GetDataSourceRowIndex).Where(i => i >= 0).ToList();
        var rows = new List<int>();
        // During the filter pass a row handle stands for its list row, so a CustomRowFilter handler may read its row by GetRow.
        _rows = list == null ? new() : Enumerable.Range(0, list.Count).ToList();
        if (list != null)
            for (var i = 0; i < list.Count; i++)
                if (PassesFilter(i, list[i]))
                    rows.Add(i);
        // Grouped columns only order the rows here and no group rows are made, so row handles stay
        // within 0 to RowCount - 1. DevExpress shows group rows with negative handles.
        var sorts = SortColumns().ToList();
        if (sorts.Count > 0)
        {
            var keys = rows.ToDictionary(i => i, i => sorts.Select(s => GetListValue(i, s.Column)).ToArray());
            rows.Sort((a, b) =>
            {
                for (var k = 0; k < sorts.Count; k++)
                {
                    var c = CompareValues(keys[a][k], keys[b][k]) * sorts[k].Direction;
                    if (c != 0)
                        return c;
                }
                return a.CompareTo(b);
            });
        }
        _rows = rows;
        _selected.Clear();
        foreach (var i in selectedIndexes)
            if (GetRowHandle(i) is var h && h >= 0)
                _selected.Add(h);
        var newFocus = focusedIndex >= 0 && rows.Contains(focusedIndex) ? rows.IndexOf(focusedIndex)
            : Math.Min(Math.Max(_focusedRowHandle, 0), rows.Count - 1);
        if (rows.Count == 0)
            newFocus = GridControl.InvalidRowHandle;
        if (IsShown)
            ShowRows();
        var changedFocus = newFocus != _focusedRowHandle;
        var previous = _focusedRowHandle;
        _focusedRowHandle = newFocus;
        if (IsShown && newFocus >= 0)
            SyncGridToFocus();
        if (changedFocus || (previous >= 0 && focusedIndex != GetDataSourceRowIndex(newFocus)))
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, newFocus));
        RowCountChanged?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>Redraws the rows without reading the data source again.</summary>
    public void RefreshRow(int rowHandle)
    {
        if (IsShown && rowHandle >= 0 && rowHandle < Grid!.RowCount)
            Grid.InvalidateRow(rowHandle);
    }

    public void LayoutChanged()
    {
        if (IsShown)
            ShowColumns();
    }

    public void Invalidate() => Grid?.Invalidate();


    internal static int CompareValues(object? a, object? b)
    {
        if (a is DBNull) a = null;
        if (b is DBNull) b = null;
        if (a == null || b == null)
            return a == null ? (b == null ? 0 : -1) : 1;
        if (a is IComparable ca && a.GetType() == b.GetType())
            return ca.CompareTo(b);
        if (IsNumber(a) && IsNumber(b))
            return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
        return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
    }

    private static bool IsNumber(object o) => o is int or long or decimal or double or float or short or byte or uint or ulong;

    // ---- selection ----

    public int[] GetSelectedRows()
    {
        if (!OptionsSelection.MultiSelect)
            return IsValidRowHandle(_focusedRowHandle) ? new[] { _focusedRowHandle } : Array.Empty<int>();
        return _selected.Where(IsValidRowHandle).OrderBy(h => h).ToArray();
    }

    public bool IsRowSelected(int rowHandle) => OptionsSelection.MultiSelect ? _selected.Contains(rowHandle) : rowHandle == _focusedRowHandle && IsValidRowHandle(rowHandle);

    public void SelectRow(int rowHandle)
    {
        if (!IsValidRowHandle(rowHandle) || !_selected.Add(rowHandle))
            return;
        if (IsShown)
            Sync(() => Grid!.Rows[rowHandle].Selected = true);
        SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs(System.ComponentModel.CollectionChangeAction.Add, rowHandle));
    }

    public void UnselectRow(int rowHandle)
    {
        if (!_selected.Remove(rowHandle))
            return;
        if (IsShown && rowHandle < Grid!.RowCount)
            Sync(() => Grid.Rows[rowHandle].Selected = false);
        SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs(System.ComponentModel.CollectionChangeAction.Remove, rowHandle));
    }

    public void SelectAll()
    {
        for (var h = 0; h < _rows.Count; h++)
            _selected.Add(h);
        if (IsShown)
            Sync(() => Grid!.SelectAll());
        SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs(System.ComponentModel.CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
    }

    public void ClearSelection()
    {
        _selected.Clear();
        if (IsShown)
            Sync(() => Grid!.ClearSelection());
        SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs(System.ComponentModel.CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
    }

    // ---- editing ----

    /// <summary>The editor open over the focused cell; null when no cell is being edited.</summary>
    public BaseEdit? ActiveEditor => _editorControl as BaseEdit;

    public bool IsEditing => _editorControl != null;

    public object? EditingValue
    {
        get => ActiveEditor?.EditValue;
        set
        {
            if (ActiveEditor != null)
                ActiveEditor.EditValue = value;
        }
    }

    /// <summary>True when the cell may be edited: the view, the column and its options allow it.</summary>
    protected bool CanEdit(GridColumn? column) =>
        column != null && OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly;

    /// <summary>The repository item the focused cell edits with (GridView lets code change it).</summary>
    protected virtual RepositoryItem GetEditItem(int rowHandle, GridColumn column) => column.ColumnEdit ?? DefaultEditItem;

    private static readonly RepositoryItem DefaultEditItem = new RepositoryItemTextEdit();

    /// <summary>Opens an editor over the focused cell.</summary>
    public void ShowEditor()
    {
        if (!IsShown || _editorControl != null || !IsValidRowHandle(_focusedRowHandle) || !CanEdit(_focusedColumn))
            return;
        var column = _focusedColumn!;
        var args = new CancelEventArgs();
        ShowingEditor?.Invoke(this, args);
        if (args.Cancel)
            return;
        var gridColumn = GridColumnOf(column);
        if (gridColumn == null)
            return;
        var editor = GetEditItem(_focusedRowHandle, column).CreateEditor();
        if (editor is not Control control)
            return;
        editor.EditValue = GetRowCellValue(_focusedRowHandle, column);
        var rect = Grid!.GetCellDisplayRectangle(gridColumn.Index, _focusedRowHandle, false);
        control.Bounds = rect;
        _editorControl = control;
        _editorRow = _focusedRowHandle;
        _editorColumn = column;
        editor.EditValueChanged += (_, _) =>
        {
            if (_editorControl == control)
                CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(_editorRow, column, editor.EditValue, GetRowCellValue(_editorRow, column)));
        };
        control.KeyDown += EditorKeyDown;
        control.Leave += (_, _) => { if (_editorControl == control) CloseEditor(); };
        Grid.Controls.Add(control);
        control.Focus();
        ShownEditor?.Invoke(this, EventArgs.Empty);
    }

    private void EditorKeyDown(object? sender, KeyEventArgs e)
    {
        // The grid's ProcessGridKey, then the view's KeyDown, see the keys of its in-place editor first.
        GridControl?.RaiseProcessGridKey(e);
        if (!e.Handled)
            RaiseKeyDown(e);
        if (e.Handled)
            return;
        if (e.KeyCode == Keys.Escape)
        {
            HideEditor();
            Grid?.Focus();
            e.Handled = true;
        }
        else if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
        {
            CloseEditor();
            Grid?.Focus();
            e.Handled = true;
        }
    }

    /// <summary>Writes the editor's value to the cell.</summary>
    public bool PostEditor()
    {
        // Always returns true because no editor validation is done here. DevExpress's PostEditor
        // returns false when the editor's value fails validation.
        if (_editorControl is not BaseEdit editor || _editorColumn == null)
            return true;
        var value = editor.EditValue;
        if (!Equals(value, GetRowCellValue(_editorRow, _editorColumn)))
            SetRowCellValue(_editorRow, _editorColumn, value);
        return true;
    }

    /// <summary>Posts the editor's value and closes it.</summary>
    public void CloseEditor()
    {
        if (_editorControl == null)
            return;
        PostEditor();
        HideEditor();
    }

    /// <summary>Closes the editor without keeping its value.</summary>
    public void HideEditor()
    {
        var control = _editorControl;
        if (control == null)
            return;
        _editorControl = null;
        _editorColumn = null;
        control.Parent?.Controls.Remove(control);
        control.Dispose();
        HiddenEditor?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>Ends editing of the focused row.</summary>
    public bool UpdateCurrentRow()
    {
        // Always returns true because rows are not validated here. DevExpress returns false when a
        // ValidateRow handler rejects the row.
        CloseEditor();
        EndRowEdit();
        return true;
    }

    private int _modifiedRow = GridControl.InvalidRowHandle;

    /// <summary>Raises RowUpdated for the row whose values were changed since its editing began.</summary>
    protected void EndRowEdit()
    {
        var row = _modifiedRow;
        _modifiedRow = GridControl.InvalidRowHandle;
        if (IsValidRowHandle(row))
            RowUpdated?.Invoke(this, new RowObjectEventArgs(row, GetRow(row)));
    }

    public void RefreshEditor(bool updateEditorValue)
    {
        if (updateEditorValue && ActiveEditor != null && _editorColumn != null)
            ActiveEditor.EditValue = GetRowCellValue(_editorRow, _editorColumn);
    }

    /// <summary>Removes the row's object from the data source list.</summary>
    public void DeleteRow(int rowHandle)
    {
        var list = List;
        var index = GetDataSourceRowIndex(rowHandle);
        if (list == null || index < 0)
            return;
        if (list[index] is DataRowView drv)
            drv.Delete();
        else
            list.RemoveAt(index);
        RefreshData();
    }

    // ---- columns ----

    /// <summary>The visible columns in display order.</summary>
    public List<GridColumn> VisibleColumns =>
        Columns.Select((c, i) => (c, i)).Where(x => x.c.Visible && x.c.ShownByOwner).OrderBy(x => x.c.OrderIndex).ThenBy(x => x.i).Select(x => x.c).ToList();

    internal void MoveVisibleColumn(GridColumn column, int index)
    {
        var order = VisibleColumns.Where(c => c != column).ToList();
        if (index >= 0)
            order.Insert(Math.Min(index, order.Count), column);
        for (var i = 0; i < order.Count; i++)
            order[i].OrderIndex = i;
    }

    protected virtual GridColumnCollection CreateColumnCollection() => new(this);

    internal void OnColumnsChanged()
    {
        if (IsShown)
            ShowColumns();
    }

    internal void OnColumnChanged(GridColumn column)
    {
        if (IsShown && !_syncing)
            ShowColumns();
    }

    /// <summary>Makes one column per public member of the data source rows.</summary>
    internal void PopulateColumns()
    {
        var list = List;
        if (list == null)
            return;
        Columns.Clear();
        var properties = ListBindingHelper.GetListItemProperties(list);
        var index = 0;
        var columns = new List<GridColumn>();
        foreach (PropertyDescriptor property in properties)
            columns.Add(new GridColumn { FieldName = property.Name, Caption = property.DisplayName, Name = "col" + property.Name, VisibleIndex = index++ });
        Columns.AddRange(columns.ToArray());
    }

    internal void BestFitColumn(GridColumn column)
    {
        column.Width = GetBestWidth(column);
    }

    internal int GetBestWidth(GridColumn column)
    {
        var font = Grid?.Font ?? Control.DefaultFont;
        var width = TextRenderer.MeasureText(column.GetCaption(), font).Width + 16;
        // Only the first 500 rows are measured here. DevExpress measures all rows unless its
        // BestFitMaxRowCount option limits them.
        for (var h = 0; h < Math.Min(_rows.Count, 500); h++)
            width = Math.Max(width, TextRenderer.MeasureText(GetRowCellDisplayText(h, column), font).Width + 10);
        return Math.Max(column.MinWidth, column.MaxWidth > 0 ? Math.Min(width, column.MaxWidth) : width);
    }

    /// <summary>Fits the columns to their contents; applyAutoWidth is kept for the callers, the widths are the same.</summary>
    public void BestFitColumns(bool applyAutoWidth) => BestFitColumns();

    public void BestFitColumns()
    {
        foreach (var column in VisibleColumns)
            column.Width = GetBestWidth(column);
    }

    // ---- showing in the grid control's DataGridView ----

    /// <summary>The DataGridView of the grid control showing this view.</summary>
    protected DataGridView? Grid => GridControl?.Grid;

    private DataGridView? _attachedGrid;

    internal override void Attach()
    {
        ShowFindPanelControls();
        var grid = Grid;
        if (grid == null)
            return;
        if (_attachedGrid == grid)
        {
            ApplyGridSettings();
            ShowColumns();
            RefreshData();
            return;
        }
        _attachedGrid = grid;
        grid.CellValueNeeded += OnCellValueNeeded;
        grid.CellValuePushed += OnCellValuePushed;
        grid.CurrentCellChanged += OnCurrentCellChanged;
        grid.SelectionChanged += OnGridSelectionChanged;
        grid.CellFormatting += OnCellFormatting;
        grid.CellMouseClick += OnCellMouseClick;
        grid.CellMouseDoubleClick += OnCellMouseDoubleClick;
        grid.ColumnHeaderMouseClick += OnColumnHeaderMouseClick;
        grid.ColumnWidthChanged += OnColumnWidthChanged;
        grid.ColumnDisplayIndexChanged += OnColumnDisplayIndexChanged;
        grid.CurrentCellDirtyStateChanged += OnCurrentCellDirtyStateChanged;
        grid.KeyDown += OnGridKeyDown;
        grid.KeyPress += OnGridKeyPress;
        grid.MouseDown += OnGridMouseDown;
        grid.MouseUp += OnGridMouseUp;
        grid.MouseMove += OnGridMouseMove;
        grid.Click += OnGridClick;
        grid.DoubleClick += OnGridDoubleClick;
        grid.LostFocus += OnGridLostFocus;
        grid.Scroll += OnGridScroll;
        AttachGrid(grid);
        ApplyGridSettings();
        ShowColumns();
        RefreshData();
    }

    internal override void Detach()
    {
        var grid = _attachedGrid;
        if (grid == null)
            return;
        _attachedGrid = null;
        HideEditor();
        grid.CellValueNeeded -= OnCellValueNeeded;
        grid.CellValuePushed -= OnCellValuePushed;
        grid.CurrentCellChanged -= OnCurrentCellChanged;
        grid.SelectionChanged -= OnGridSelectionChanged;
        grid.CellFormatting -= OnCellFormatting;
        grid.CellMouseClick -= OnCellMouseClick;
        grid.CellMouseDoubleClick -= OnCellMouseDoubleClick;
        grid.ColumnHeaderMouseClick -= OnColumnHeaderMouseClick;
        grid.ColumnWidthChanged -= OnColumnWidthChanged;
        grid.ColumnDisplayIndexChanged -= OnColumnDisplayIndexChanged;
        grid.CurrentCellDirtyStateChanged -= OnCurrentCellDirtyStateChanged;
        grid.KeyDown -= OnGridKeyDown;
        grid.KeyPress -= OnGridKeyPress;
        grid.MouseDown -= OnGridMouseDown;
        grid.MouseUp -= OnGridMouseUp;
        grid.MouseMove -= OnGridMouseMove;
        grid.Click -= OnGridClick;
        grid.DoubleClick -= OnGridDoubleClick;
        grid.LostFocus -= OnGridLostFocus;
        grid.Scroll -= OnGridScroll;
        DetachGrid(grid);
        Sync(() =>
        {
            grid.RowCount = 0;
            grid.Columns.Clear();
        });
    }

    /// <summary>Lets derived views handle more DataGridView events.</summary>
    protected abstract void AttachGrid(DataGridView grid);

    protected abstract void DetachGrid(DataGridView grid);

    /// <summary>Applies the view's options to the DataGridView.</summary>
    protected virtual void ApplyGridSettings()
    {
        if (!IsShown)
            return;
        Grid!.MultiSelect = OptionsSelection.MultiSelect;
    }

    /// <summary>Makes the DataGridView columns from the visible columns.</summary>
    protected void ShowColumns()
    {
        var grid = Grid!;
        HideEditor();
        Sync(() =>
        {
            grid.Columns.Clear();
            foreach (var column in VisibleColumns)
            {
                var type = GetColumnType(column);
                var isCheck = column.ColumnEdit is RepositoryItemCheckEdit
                    || (column.ColumnEdit == null && (type == typeof(bool) || type == typeof(bool?)));
                var isImage = column.ColumnEdit is RepositoryItemPictureEdit || typeof(Image).IsAssignableFrom(type);
                DataGridViewColumn gc = isCheck ? new DataGridViewCheckBoxColumn()
                    : isImage ? new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom }
                    : new DataGridViewTextBoxColumn();
                gc.Name = column.Name;
                gc.HeaderText = column.HeaderText;
                gc.Width = Math.Max(column.Width, 5);
                gc.FillWeight = Math.Max(column.Width, 5);
                gc.MinimumWidth = Math.Max(2, Math.Min(column.MinWidth, gc.Width));
                gc.Tag = column;
                gc.ReadOnly = !(isCheck && CanEdit(column));
                gc.SortMode = DataGridViewColumnSortMode.Programmatic;
                gc.ToolTipText = column.GetCaption();
                if (column.AppearanceHeader.Options.UseFont && column.AppearanceHeader.Font != null)
                    gc.HeaderCell.Style.Font = column.AppearanceHeader.Font;
                if (column.SortDirection != 0)
                    gc.HeaderCell.SortGlyphDirection = column.SortDirection > 0 ? SortOrder.Ascending : SortOrder.Descending;
                grid.Columns.Add(gc);
            }
            grid.ReadOnly = false;
            OnColumnsShown(grid);
            grid.RowCount = grid.ColumnCount > 0 ? _rows.Count : 0;
        });
        SyncGridToFocus();
    }

    /// <summary>Lets derived views adjust the DataGridView columns just made.</summary>
    protected abstract void OnColumnsShown(DataGridView grid);

    private void ShowRows()
    {
        var grid = Grid!;
        HideEditor();
        if (grid.Columns.Cast<DataGridViewColumn>().Count(c => c.Tag is GridColumn) != VisibleColumns.Count)
            ShowColumns();
        Sync(() =>
        {
            grid.RowCount = 0;
            grid.RowCount = grid.ColumnCount > 0 ? _rows.Count : 0;
            foreach (var h in _selected)
                if (h < grid.RowCount)
                    grid.Rows[h].Selected = true;
        });
        grid.Invalidate();
    }

    private void SyncGridToFocus()
    {
        var grid = Grid!;
        if (_focusedRowHandle < 0 || _focusedRowHandle >= grid.RowCount || grid.ColumnCount == 0)
            return;
        var column = (_focusedColumn != null && GridColumnOf(_focusedColumn) is { Visible: true } focused ? focused : null) ?? grid.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
        if (column != null)
            Sync(() => grid.CurrentCell = grid[column.Index, _focusedRowHandle]);
    }

    /// <summary>Runs a change on the DataGridView without echoing its events back to the view.</summary>
    protected void Sync(Action action)
    {
        var was = _syncing;
        _syncing = true;
        try
        {
            action();
        }
        catch (InvalidOperationException)
        {
            // The DataGridView refuses changes while it is painting or committing; the next refresh shows them.
        }
        catch (ArgumentOutOfRangeException)
        {
            // Mono's DataGridView may still point at a row its rows were cut below; the next refresh shows the change.
        }
        finally
        {
            _syncing = was;
        }
    }

    protected bool Syncing => _syncing;

    protected DataGridViewColumn? GridColumnOf(GridColumn column) =>
        Grid?.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column);

    protected static GridColumn? ColumnOf(DataGridView grid, int columnIndex) =>
        columnIndex >= 0 && columnIndex < grid.ColumnCount ? grid.Columns[columnIndex].Tag as GridColumn : null;

    private void OnCellValueNeeded(object? sender, DataGridViewCellValueEventArgs e)
    {
        var column = ColumnOf(Grid!, e.ColumnIndex);
        if (column == null || e.RowIndex >= _rows.Count)
            return;
        if (Grid!.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            e.Value = GetRowCellValue(e.RowIndex, column) is true;
        else if (Grid.Columns[e.ColumnIndex] is DataGridViewImageColumn)
            e.Value = ToImage(GetRowCellValue(e.RowIndex, column));
        else
            e.Value = GetRowCellDisplayText(e.RowIndex, column);
    }

    /// <summary>An image from an Image or the bytes of an image file; null for anything else.</summary>
    private static Image? ToImage(object? value)
    {
        if (value is Image image)
            return image;
        if (value is not byte[] bytes || bytes.Length == 0)
            return null;
        try
        {
            using var stream = new MemoryStream(bytes);
            return new Bitmap(Image.FromStream(stream));
        }
        catch (ArgumentException)
        {
            return null;
        }
    }

    private void OnCellValuePushed(object? sender, DataGridViewCellValueEventArgs e)
    {
        var column = ColumnOf(Grid!, e.ColumnIndex);
        if (column != null && CanEdit(column))
            SetRowCellValue(e.RowIndex, column, e.Value);
    }

    private void OnCurrentCellDirtyStateChanged(object? sender, EventArgs e)
    {
        // Check boxes write their value at once, as the vendor's grid does.
        if (Grid!.IsCurrentCellDirty && Grid.CurrentCell is DataGridViewCheckBoxCell)
            Grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
    }

    private void OnCurrentCellChanged(object? sender, EventArgs e)
    {
        if (_syncing || Grid!.CurrentCell == null)
            return;
        var column = ColumnOf(Grid, Grid.CurrentCell.ColumnIndex);
        if (column != null)
            FocusedColumn = column;
        SetFocusedRow(Grid.CurrentCell.RowIndex, false);
    }

    private void OnGridSelectionChanged(object? sender, EventArgs e)
    {
        if (_syncing || !OptionsSelection.MultiSelect)
            return;
        _selected.Clear();
        foreach (DataGridViewRow row in Grid!.SelectedRows)
            _selected.Add(row.Index);
        SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs(System.ComponentModel.CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
    }

    private void OnCellFormatting(object? sender, DataGridViewCellFormattingEventArgs e)
    {
        var column = ColumnOf(Grid!, e.ColumnIndex);
        if (column == null || e.RowIndex < 0 || e.RowIndex >= _rows.Count)
            return;
        var style = e.CellStyle;
        var cell = column.AppearanceCell;
        if (cell.Options.UseBackColor && !cell.BackColor.IsEmpty)
            style.BackColor = cell.BackColor;
        if (cell.Options.UseForeColor && !cell.ForeColor.IsEmpty)
            style.ForeColor = cell.ForeColor;
        if (cell.Options.UseFont && cell.Font != null)
            style.Font = cell.Font;
        FormatCell(e.RowIndex, column, style);
    }

    /// <summary>Lets derived views raise their row and cell style events.</summary>
    protected abstract void FormatCell(int rowHandle, GridColumn column, DataGridViewCellStyle style);

    private void OnCellMouseClick(object? sender, DataGridViewCellMouseEventArgs e)
    {
        if (e.RowIndex < 0)
            return;
        var column = ColumnOf(Grid!, e.ColumnIndex);
        OnRowCellClick(e.RowIndex, column, e);
        if (column != null && e.Button == MouseButtons.Left && e.RowIndex == _focusedRowHandle
            && (OptionsBehavior.EditorShowMode == DevExpress.Utils.EditorShowMode.MouseDown || OptionsBehavior.EditorShowMode == DevExpress.Utils.EditorShowMode.Click)
            && Grid!.Columns[e.ColumnIndex] is not DataGridViewCheckBoxColumn)
            ShowEditor();
    }

    /// <summary>Lets derived views raise their click events for a cell.</summary>
    protected abstract void OnRowCellClick(int rowHandle, GridColumn? column, DataGridViewCellMouseEventArgs e);

    private void OnCellMouseDoubleClick(object? sender, DataGridViewCellMouseEventArgs e)
    {
        if (e.RowIndex >= 0 && e.Button == MouseButtons.Left && Grid!.Columns[e.ColumnIndex] is not DataGridViewCheckBoxColumn)
            ShowEditor();
    }

    private void OnColumnHeaderMouseClick(object? sender, DataGridViewCellMouseEventArgs e)
    {
        var column = ColumnOf(Grid!, e.ColumnIndex);
        if (column == null || e.Button != MouseButtons.Left || column.OptionsColumn.AllowSort == DevExpress.Utils.DefaultBoolean.False)
            return;
        // A header click here always replaces every other sort and toggles between ascending and
        // descending. DevExpress also adds a column to the sort on Shift+click and clears its sort
        // on Ctrl+click.
        var direction = column.SortDirection == 1 ? -1 : 1;
        foreach (var c in Columns)
            c.SortDirection = 0;
        column.SortDirection = direction;
        foreach (DataGridViewColumn gc in Grid!.Columns)
            gc.HeaderCell.SortGlyphDirection = gc.Tag == column ? (direction > 0 ? SortOrder.Ascending : SortOrder.Descending) : SortOrder.None;
        RefreshData();
    }

    private void OnColumnWidthChanged(object? sender, DataGridViewColumnEventArgs e)
    {
        if (!_syncing && e.Column.Tag is GridColumn column)
            Sync(() => column.Width = e.Column.Width);
    }

    private void OnColumnDisplayIndexChanged(object? sender, DataGridViewColumnEventArgs e)
    {
        if (!_syncing && e.Column.Tag is GridColumn column)
            MoveVisibleColumn(column, e.Column.DisplayIndex);
    }

    private void OnGridKeyDown(object? sender, KeyEventArgs e)
    {
        RaiseKeyDown(e);
        if (e.Handled)
            return;
        if (e.KeyCode == Keys.F2 && !e.Control)
        {
            ShowEditor();
            e.Handled = true;
        }
        else if (e.KeyCode == Keys.A && e.Control && OptionsSelection.MultiSelect)
        {
            SelectAll();
            e.Handled = true;
        }
    }

    private void OnGridKeyPress(object? sender, KeyPressEventArgs e)
    {
        if (e.Handled || char.IsControl(e.KeyChar) || _editorControl != null)
            return;
        // Typing on a cell starts editing it with the typed character.
        ShowEditor();
        if (_editorControl is BaseEdit editor)
        {
            var box = _editorControl as TextBoxBase ?? _editorControl.Controls.OfType<TextBoxBase>().FirstOrDefault();
            if (box != null)
            {
                box.Text = e.KeyChar.ToString();
                box.SelectionStart = box.TextLength;
            }
            else if (_editorControl is ComboBox combo && combo.DropDownStyle != ComboBoxStyle.DropDownList)
            {
                combo.Text = e.KeyChar.ToString();
                combo.SelectionStart = combo.Text.Length;
            }
            e.Handled = true;
        }
    }

    private void OnGridMouseDown(object? sender, MouseEventArgs e) => RaiseMouseDown(DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e));

    private void OnGridMouseUp(object? sender, MouseEventArgs e) => RaiseMouseUp(DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e));

    private void OnGridMouseMove(object? sender, MouseEventArgs e) => RaiseMouseMove(DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e));

    private void OnGridClick(object? sender, EventArgs e) => RaiseClick(MouseArgs(e, 1));

    private void OnGridDoubleClick(object? sender, EventArgs e) => RaiseDoubleClick(MouseArgs(e, 2));

    /// <summary>Click handlers read the mouse position from the arguments, as with the vendor's grid.</summary>
    private DevExpress.Utils.DXMouseEventArgs MouseArgs(EventArgs e, int clicks)
    {
        if (e is MouseEventArgs mouse)
            return DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(mouse);
        var point = Grid!.PointToClient(Control.MousePosition);
        return new DevExpress.Utils.DXMouseEventArgs(Control.MouseButtons, clicks, point.X, point.Y, 0);
    }

    private void OnGridLostFocus(object? sender, EventArgs e) => RaiseLostFocus(e);

    private void OnGridScroll(object? sender, ScrollEventArgs e)
    {
        if (_editorControl != null)
            CloseEditor();
    }

    /// <summary>Keeps the view in step with a data source that reports its changes.</summary>
    internal void WatchList()
    {
        var list = List as IBindingList;
        if (ReferenceEquals(list, _bindingList))
            return;
        if (_bindingList != null)
            _bindingList.ListChanged -= OnListChanged;
        _bindingList = list;
        if (_bindingList != null)
            _bindingList.ListChanged += OnListChanged;
    }

    private void OnListChanged(object? sender, ListChangedEventArgs e)
    {
        if (e.ListChangedType == ListChangedType.ItemChanged && _rows.Count == List?.Count)
            Grid?.Invalidate();
        else
            RefreshData();
    }

    public ColumnViewOptionsFilter OptionsFilter { get; } = new();

    public int GetFocusedDataSourceRowIndex() => GetDataSourceRowIndex(_focusedRowHandle);

    /// <summary>The row handle shown at a position (row handles are positions here, there are no group rows).</summary>
    public int GetVisibleRowHandle(int rowVisibleIndex) => IsValidRowHandle(rowVisibleIndex) ? rowVisibleIndex : GridControl.InvalidRowHandle;

    public void BeginUpdate() => BeginInit();

    public void EndUpdate() => EndInit();

    /// <summary>Opens the editor of the focused cell, as a mouse click would.</summary>
    public void ShowEditorByMouse(object? mouseArgs = null) => ShowEditor();

    public void ShowFindPanel()
    {
        if (GridControl != null)
            GridControl.FindPanel.Visible = true;
    }

    /// <summary>The find panel's controls; code may add its own.</summary>
    public FindPanelItems FindPanelItems => new(this);

    internal List<System.Windows.Forms.Control> FindPanelControls { get; } = [];

    internal void ShowFindPanelControls()
    {
        if (GridControl == null || FindPanelControls.Count == 0)
            return;
        GridControl.FindPanel.Controls.AddRange(FindPanelControls.ToArray());
        FindPanelControls.Clear();
        GridControl.FindPanel.Visible = true;
    }

    /// <summary>The column chooser form, while it is open.</summary>
    public System.Windows.Forms.Form? CustomizationForm { get; private set; }

    /// <summary>Opens a form listing the columns, where the user shows or hides them.</summary>
    public void ShowCustomization()
    {
        if (CustomizationForm != null)
        {
            CustomizationForm.Activate();
            return;
        }
        CustomizationForm = ColumnChooser.Create(GridControl?.FindForm(),
            Columns.Select(c => (c.GetCaption(), c.Visible, (Action<bool>)(v => c.Visible = v))).ToList());
        CustomizationForm.FormClosed += (_, _) => CustomizationForm = null;
        CustomizationForm.Show(GridControl?.FindForm());
    }

    /// <summary>Writes the columns' layout (visibility, order, width, sorting, grouping) to an XML file.</summary>
    public void SaveLayoutToXml(string xmlFile, object? options = null) => LayoutXml.Save(xmlFile, Columns);

    /// <summary>Restores a layout written by SaveLayoutToXml; columns are matched by name, then field name.</summary>
    public void RestoreLayoutFromXml(string xmlFile, object? options = null)
    {
        // The options argument is ignored and only the column settings come back. DevExpress's
        // layout options can also restore view settings such as the filter.
        LayoutXml.Restore(xmlFile, Columns);
        if (IsShown)
            ShowColumns();
        RefreshData();
    }
}
