// Stand-in for DevExpress (not the vendor's code), written for this project: asks for the value of a custom summary cell; the handler reads the records behind it.

namespace DevExpress.XtraPivotGrid;

public class PivotGridCustomSummaryEventArgs : EventArgs
{
    private readonly PivotGridControl _owner;
    private readonly List<int> _records;

    internal PivotGridCustomSummaryEventArgs(PivotGridControl owner, PivotGridField dataField, List<int> records, PivotGridField? rowField)
    {
        _owner = owner;
        _records = records;
        DataField = dataField;
        RowField = rowField;
    }

    public PivotGridField DataField { get; }

    public PivotGridField? RowField { get; }

    public object? CustomValue { get; set; }

    public PivotDrillDownDataSource CreateDrillDownDataSource() => new(_owner, _records);
}
