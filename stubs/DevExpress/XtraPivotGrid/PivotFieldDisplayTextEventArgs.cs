// Stand-in for DevExpress (not the vendor's code), written for this project: lets code change the text of a field value.

namespace DevExpress.XtraPivotGrid;

public class PivotFieldDisplayTextEventArgs : PivotFieldValueEventArgs
{
    public PivotFieldDisplayTextEventArgs(PivotGridField field, object? value, string displayText) : base(field, value) => DisplayText = displayText;

    public string DisplayText { get; set; }
}
