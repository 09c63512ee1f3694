// Stand-in for DevExpress (not the vendor's code), written for this project: a column of a grid view, bound to a field of the rows.

namespace DevExpress.XtraGrid.Columns;

using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

public class GridColumn : Component
{
    private string _fieldName = "", _caption = "";
    private bool _visible;
    private int _visibleIndex = -1, _width = 75;
    private RepositoryItem? _columnEdit;

    public GridColumn()
    {
        Summary = new GridColumnSummaryItemCollection(this);
        OptionsColumn.Changed += (_, _) => OnChanged();
        DisplayFormat.Changed += (_, _) => OnChanged();
        // The cell appearance is read as each cell is formatted: a change (also one made while the grid paints) only redraws.
        AppearanceCell.Changed += (_, _) => View?.Invalidate();
    }

    public string Name { get; set; } = "";

    public string FieldName { get => _fieldName; set { _fieldName = value ?? ""; OnChanged(); } }

    /// <summary>The header text; empty shows the field name.</summary>
    public string Caption { get => _caption; set { _caption = value ?? ""; OnChanged(); } }

    /// <summary>The text the header shows.</summary>
    public string GetCaption() => !string.IsNullOrEmpty(_caption) ? _caption : _fieldName;

    public bool Visible
    {
        get => _visible;
        set
        {
            if (_visible == value)
                return;
            if (value && _visibleIndex < 0)
                _visibleIndex = View?.VisibleColumns.Count ?? int.MaxValue / 2;
            _visible = value;
            if (!value)
                _visibleIndex = -1;
            OnChanged();
        }
    }

    /// <summary>Position among the visible columns; a negative value hides the column.</summary>
    public int VisibleIndex
    {
        get => _visible && View != null ? View.VisibleColumns.IndexOf(this) : _visibleIndex;
        set
        {
            _visible = value >= 0;
            _visibleIndex = value;
            View?.MoveVisibleColumn(this, value);
            OnChanged();
        }
    }

    /// <summary>The index that orders visible columns.</summary>
    internal int OrderIndex { get => _visibleIndex; set => _visibleIndex = value; }

    public int Width { get => _width; set { _width = value; OnChanged(); } }

    public int MinWidth { get; set; } = 20;

    public int MaxWidth { get; set; }

    public ColumnView? View { get; internal set; }

    public FormatInfo DisplayFormat { get; } = new();

    public RepositoryItem? ColumnEdit { get => _columnEdit; set { _columnEdit = value; OnChanged(); } }

    public OptionsColumn OptionsColumn { get; } = new();

    public OptionsColumnFilter OptionsFilter { get; } = new();

    public AppearanceObject AppearanceCell { get; } = new();

    public AppearanceObject AppearanceHeader { get; } = new();

    public GridColumnSummaryItemCollection Summary { get; }

    /// <summary>The first footer summary (made on first use).</summary>
    public GridColumnSummaryItem SummaryItem
    {
        get
        {
            if (Summary.Count == 0)
                Summary.Add(new GridColumnSummaryItem());
            return Summary[0];
        }
    }

    public int GroupIndex { get; set; } = -1;

    /// <summary>Sort set by clicking the header: 0 none, 1 ascending, -1 descending.</summary>
    internal int SortDirection { get; set; }

    public ColumnGroupInterval GroupInterval { get; set; }

    /// <summary>An expression over the row's fields, such as "[Qty] * [Price]".</summary>
    public string UnboundExpression { get; set; } = "";

    public object? Tag { get; set; }

    /// <summary>The type of the column's values.</summary>
    public Type ColumnType => View?.GetColumnType(this) ?? typeof(object);

    public void BestFit() => View?.BestFitColumn(this);

    public int GetBestWidth() => View?.GetBestWidth(this) ?? _width;

    internal void OnChanged() => View?.OnColumnChanged(this);

    /// <summary>The text of the DataGridView column header.</summary>
    internal virtual string HeaderText => GetCaption();

    /// <summary>False when the column's owner (a hidden band) hides it.</summary>
    internal virtual bool ShownByOwner => true;

    public override string ToString() => GetCaption();
}
