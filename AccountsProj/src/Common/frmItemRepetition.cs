/*
 * Shows the repetition passed in currentObj for editing and writes the answer back into the same
 * object on OK.
 */
using System.Windows.Forms;
using AppServer.BaseForm;

namespace AccountsProj.Common;

/// <summary>Asks how an invoice line is repeated; the answer stays in repetition (Recurrence 0 when cancelled).</summary>
public partial class frmItemRepetition : AppFormBase
{
    public ItemRepetition repetition = new ItemRepetition();

    public frmItemRepetition()
    {
        InitializeComponent();
    }

    private void frmItemRepetition_Load(object sender, EventArgs e)
    {
        repetition = currentObj as ItemRepetition ?? new ItemRepetition();
        lblItem.Text = repetition.Item?.Name;
        dtFrom.Value = repetition.From;
        nmRecurrence.Value = Math.Max(1, repetition.Recurrence);
        // With no positive interval the form offers 30 days; Recurrence is shown as at least 1.
        nmEveryDay.Value = repetition.EveryDay > 0 ? repetition.EveryDay : 30;
        // Reset after the controls are filled, so closing without OK leaves Recurrence 0.
        repetition.Recurrence = 0;
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        repetition.From = dtFrom.Value.Date;
        repetition.Recurrence = (int)nmRecurrence.Value;
        repetition.EveryDay = nmEveryDay.Value;
        // The end date is From plus EveryDay × Recurrence days, so every 30 days, 3 times, ends 90
        // days after From.
        repetition.ToDate = repetition.From.AddDays((double)(repetition.EveryDay * repetition.Recurrence));
        Close();
    }
}
