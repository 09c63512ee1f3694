// Stand-in for DevExpress (not the vendor's code), written for this project: an event about a pivot field.

namespace DevExpress.XtraPivotGrid;

public class PivotFieldEventArgsBase<T> : EventArgs
{
    public PivotFieldEventArgsBase(T field) => Field = field;

    public T Field { get; }
}
