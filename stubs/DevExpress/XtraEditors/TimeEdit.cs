// Stand-in for DevExpress (not the vendor's code), written for this project: a DateEdit showing and stepping the time of day.

namespace DevExpress.XtraEditors;

using DevExpress.XtraEditors.Repository;

public class TimeEdit : DateEdit
{
    public TimeEdit()
        : base(new RepositoryItemDateEdit())
    {
        Properties.MaskSettings.MaskExpression = "t";
        Properties.UseMaskAsDisplayFormat = true;
        ShowUpDown = true;
    }

    /// <summary>Steps the time one minute up or down.</summary>
    private void DoSpin(bool up)
    {
        var time = EditValue is DateTime value ? value : DateTime.Today;
        EditValue = time.AddMinutes(up ? 1 : -1);
    }
}
