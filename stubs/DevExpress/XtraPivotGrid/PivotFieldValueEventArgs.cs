// Stand-in for DevExpress (not the vendor's code), written for this project: a value of a row or column field.

namespace DevExpress.XtraPivotGrid;

public class PivotFieldValueEventArgs : PivotFieldEventArgsBase<PivotGridField>
{
    private readonly PivotGridControl? _owner;
    private readonly List<int> _records = new();

    public PivotFieldValueEventArgs(PivotGridField field, object? value) : base(field) => Value = value;

    internal PivotFieldValueEventArgs(PivotGridField field, object? value, PivotGridControl owner, List<int> records) : this(field, value)
    {
        _owner = owner;
        _records = records;
    }

    public object? Value { get; }

    /// <summary>The source records behind this value.</summary>
    public PivotDrillDownDataSource CreateDrillDownDataSource() => new(_owner!, _records);
}
