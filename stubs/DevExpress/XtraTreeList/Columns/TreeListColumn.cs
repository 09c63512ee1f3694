// Stand-in for DevExpress (not the vendor's code), written for this project: a column of a tree list, bound to a field of the node records.

namespace DevExpress.XtraTreeList.Columns;

using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

public class TreeListColumn : Component
{
    private string _fieldName = "", _caption = "";
    private bool _visible;
    private int _visibleIndex = -1, _width = 75;

    public string Name { get; set; } = "";

    public string FieldName { get => _fieldName; set { _fieldName = value ?? ""; OnChanged(); } }

    public string Caption { get => _caption; set { _caption = value ?? ""; OnChanged(); } }

    public string GetCaption() => _caption.Length > 0 ? _caption : _fieldName;

    public bool Visible
    {
        get => _visible;
        set
        {
            if (value && _visibleIndex < 0)
                _visibleIndex = TreeList?.Columns.Count(c => c.Visible) ?? int.MaxValue / 2;
            _visible = value;
            if (!value)
                _visibleIndex = -1;
            OnChanged();
        }
    }

    public int VisibleIndex
    {
        get => _visibleIndex;
        set
        {
            _visibleIndex = value;
            _visible = value >= 0;
            OnChanged();
        }
    }

    /// <summary>
    /// Width is stored exactly as given here, without the MinWidth floor that DevExpress keeps.
    /// Only the grid column made in TreeList.ShowNodes raises it to at least 5 pixels.
    /// </summary>
    public int Width { get => _width; set { _width = value; OnChanged(); } }

    public int MinWidth { get; set; } = 20;

    public TreeList? TreeList { get; internal set; }

    public FormatInfo Format { get; } = new();

    public RepositoryItem? ColumnEdit { get; set; }

    public TreeListOptionsColumn OptionsColumn { get; } = new();

    public TreeListOptionsColumnFilter OptionsFilter { get; } = new();

    public AppearanceObject AppearanceCell { get; } = new();

    public AppearanceObject AppearanceHeader { get; } = new();

    public object? Tag { get; set; }

    /// <summary>The footer summary over the nodes.</summary>
    public SummaryItemType SummaryFooter { get; set; } = SummaryItemType.None;

    public string SummaryFooterStrFormat { get; set; } = "";

    /// <summary>True sums every node; false only the root nodes.</summary>
    public bool AllNodesSummary { get; set; }

    public SummaryItemType RowFooterSummary { get; set; } = SummaryItemType.None;

    public string RowFooterSummaryStrFormat { get; set; } = "";

    public ShowButtonModeEnum ShowButtonMode { get; set; }

    private void OnChanged() => TreeList?.OnColumnsChanged();

    public override string ToString() => GetCaption();
}
