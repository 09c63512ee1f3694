// Stand-in for DevExpress (not the vendor's code), written for this project: a source record behind a pivot cell; values read by field, field name or field index.

namespace DevExpress.XtraPivotGrid;

using DevExpress.XtraGrid;

public class PivotDrillDownDataRow
{
    private readonly PivotGridControl _owner;

    internal PivotDrillDownDataRow(PivotGridControl owner, int listSourceRowIndex)
    {
        _owner = owner;
        ListSourceRowIndex = listSourceRowIndex;
    }

    public int ListSourceRowIndex { get; }

    public object? this[PivotGridField field] => this[field.FieldName];

    public object? this[string fieldName] => _owner.SourceList is { } list && ListSourceRowIndex < list.Count ? RowValues.Get(list[ListSourceRowIndex], fieldName) : null;

    public object? this[int fieldIndex] => fieldIndex >= 0 && fieldIndex < _owner.Fields.Count ? this[_owner.Fields[fieldIndex]] : null;
}
