using AppServer.AppCode;
using AppServer.BaseForm;

namespace AccountsProj.Store;

/// <summary>
/// Asks how often the focused invoice line repeats. The line's customer, item and cost center
/// come in through currentObj (an ItemRepetition); the answer is left in repetition, with no
/// copies when the dialog is cancelled.
/// </summary>
public partial class frmItemRepetition : AppFormBase
{
    public ItemRepetition repetition = new ItemRepetition();

    public frmItemRepetition()
    {
        InitializeComponent();
    }

    private void frmItemRepetition_Load(object sender, EventArgs e)
    {
        if (currentObj is ItemRepetition given)
            repetition = given;
        tbCustomer.Text = repetition.Customer?.Name;
        tbItem.Text = repetition.Item?.Name;
        tbCostCenter.Text = repetition.CostCenter?.Name;
        dtFrom.Value = repetition.From;
        tbEveryDay.Value = Math.Max(tbEveryDay.Minimum, Math.Min(tbEveryDay.Maximum, repetition.EveryDay));
        tbRecurrence.Value = Math.Max(tbRecurrence.Minimum, Math.Min(tbRecurrence.Maximum, repetition.Recurrence == 0 ? 1 : repetition.Recurrence));
        repetition.Recurrence = 0;
        showToDate();
    }

    private void period_ValueChanged(object sender, EventArgs e) => showToDate();

    private void showToDate()
    {
        lblToDateValue.Text = dtFrom.Value.Date.AddDays((double)(tbEveryDay.Value * tbRecurrence.Value)).ToShortDateString();
    }

    private void btnOk_Click(object sender, EventArgs e)
    {
        try
        {
            if (tbEveryDay.Value <= 0)
                throw new Exception("The period must be at least one day");
            repetition.From = dtFrom.Value.Date;
            repetition.EveryDay = tbEveryDay.Value;
            repetition.Recurrence = (int)tbRecurrence.Value;
            repetition.ToDate = repetition.From.AddDays((double)(repetition.EveryDay * repetition.Recurrence));
            Close();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        repetition.Recurrence = 0;
        Close();
    }
}
