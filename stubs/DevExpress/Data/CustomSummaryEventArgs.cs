// Stand-in for DevExpress (not the vendor's code), written for this project: one step of a custom summary: Start, a Calculate per row, then Finalize; the handler builds TotalValue.

namespace DevExpress.Data;

public class CustomSummaryEventArgs : EventArgs
{
    public CustomSummaryEventArgs(CustomSummaryProcess summaryProcess, int rowHandle, object? fieldValue, object? item, bool isTotalSummary)
    {
        SummaryProcess = summaryProcess;
        RowHandle = rowHandle;
        FieldValue = fieldValue;
        Item = item;
        IsTotalSummary = isTotalSummary;
    }

    public CustomSummaryProcess SummaryProcess { get; }

    public int RowHandle { get; }

    public object? FieldValue { get; }

    /// <summary>The summary item being computed.</summary>
    public object? Item { get; }

    public bool IsTotalSummary { get; }

    public bool IsGroupSummary => !IsTotalSummary;

    public object? TotalValue { get; set; }

    /// <summary>Set by the handler when TotalValue is final and no more rows are needed.</summary>
    public bool TotalValueReady { get; set; }
}
