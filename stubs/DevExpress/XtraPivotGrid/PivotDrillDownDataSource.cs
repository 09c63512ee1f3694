// Stand-in for DevExpress (not the vendor's code), written for this project: the source records behind a pivot cell.

namespace DevExpress.XtraPivotGrid;

using System.Collections;

/// <summary>
/// Wraps each record index in a row bound to the owning grid and exposes the rows as a fixed,
/// read-only list; every IList mutator throws NotSupportedException.
/// </summary>
public class PivotDrillDownDataSource : IList
{
    private readonly List<PivotDrillDownDataRow> _rows;

    internal PivotDrillDownDataSource(PivotGridControl owner, List<int> records) =>
        _rows = records.Select(i => new PivotDrillDownDataRow(owner, i)).ToList();

    public int RowCount => _rows.Count;

    public PivotDrillDownDataRow this[int index] => _rows[index];

    object? IList.this[int index] { get => _rows[index]; set => throw new NotSupportedException("The drill-down rows are read-only.") ; }

    public int Count => _rows.Count;

    public bool IsReadOnly => true;

    public bool IsFixedSize => true;

    public object SyncRoot => _rows;

    public bool IsSynchronized => false;

    public int Add(object? value) => throw new NotSupportedException("The drill-down rows are read-only.");

    public void Clear() => throw new NotSupportedException("The drill-down rows are read-only.");

    public bool Contains(object? value) => value is PivotDrillDownDataRow r && _rows.Contains(r);

    public int IndexOf(object? value) => value is PivotDrillDownDataRow r ? _rows.IndexOf(r) : -1;

    public void Insert(int index, object? value) => throw new NotSupportedException("The drill-down rows are read-only.");

    public void Remove(object? value) => throw new NotSupportedException("The drill-down rows are read-only.");

    public void RemoveAt(int index) => throw new NotSupportedException("The drill-down rows are read-only.");

    public void CopyTo(Array array, int index) => ((ICollection)_rows).CopyTo(array, index);

    public IEnumerator GetEnumerator() => _rows.GetEnumerator();
}
