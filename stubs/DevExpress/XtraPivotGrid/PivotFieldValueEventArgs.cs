// Stand-in for DevExpress (not the vendor's code), written for this project: a value of a row or column field.

namespace DevExpress.XtraPivotGrid;

public class PivotFieldValueEventArgs : PivotFieldEventArgsBase<PivotGridField>
{
    public PivotFieldValueEventArgs(PivotGridField field, object? value) : base(field) => Value = value;

    public object? Value { get; }
}
