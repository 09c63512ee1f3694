/*
 * Edits one shift record. Show may set an Id before opening the form. The Load handler then
 * fetches either a new shift or the stored one through _fdm and copies its fields into the
 * controls. Save copies the controls back into _shift and persists it, while Delete sends _shift
 * as it stands; both show the returned message and close the form. As the user edits the times or
 * the overtime minutes, the shared _shift is updated and the shift type and total time are shown
 * again.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using Data.VO.HR.Attendance;
using FDM.HR.Attendance;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace HRApp.Attendance;

public partial class frmShift : AppFormBase
{
    private ShiftVO _shift = new();
    private ShiftFDM _fdm = new();

    public frmShift()
    {
        InitializeComponent();
    }

    private async void frmShift_Load(object sender, EventArgs e)
    {

        try
        {
            await beginEdit();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }            
    }

    private async Task beginEdit()
    {
        // Guid.Empty marks a new record, so Show must set the Id before Load runs for an existing
        // shift to be fetched.
        if (_shift.Id == Guid.Empty)
        {
            _shift = await _fdm.GetNewShift();
        }
        else
        {
            _shift = await _fdm.GetShiftById(_shift.Id);
        }

        tbCode.Text = _shift.Code;
        tbNumber.Text = Convert.ToString(_shift.Number);
        tbLocalName.Text = _shift.LocalName;
        tbEnglishName.Text = _shift.EnglishName;
        tbNote.Text = _shift.Note;

        dtFromTime.DateTime = _shift.FromTime;
        dtToTime.DateTime = _shift.ToTime;
        tbMaxOverTime.Text = Convert.ToString(_shift.MaxOverTime);
        tbShiftType.Text = _shift.ShiftTypesDescrption;
        tbTotalTime.Text = _shift.TotalTimeString;
    }

    public void Show(Guid? id = null)
    {
        try
        {
            if (id != null)
                _shift.Id = id.Value;

            OpenForm(this, true);
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    private async void tsShiftEmployee_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        switch (e.ClickedItem.Name)
        {
            case "btnClose":
                Close();
                break;
            case "btnSave":
                try
                {
                    // endEdit throws FormatException if Number or the overtime minutes are empty
                    // or not integers, so nothing is persisted and the form stays open.
                    endEdit();
                    string result = await _fdm.Persist(_shift);
                    AppHelper.ShowMessage(this, result);
                    Close();
                }
                catch (Exception ex)
                {
                    AppHelper.ShowException(this, ex);
                }
                break;

            case "btnDelete":
                try
                {
                    // Pending edits in the controls are not copied first; the shift goes out as
                    // loaded.
                    string result = await _fdm.Delete(_shift);
                    AppHelper.ShowMessage(this, result);
                    Close();
                }
                catch (Exception ex)
                {
                    AppHelper.ShowException(this, ex);
                }
                break;
        }
    }

    private void endEdit()
    {
        _shift.Code = tbCode.Text;
        _shift.Number = Convert.ToInt32(tbNumber.Text);
        _shift.LocalName = tbLocalName.Text;
        _shift.EnglishName = tbEnglishName.Text;
        _shift.Note = tbNote.Text;

        _shift.FromTime = dtFromTime.DateTime;
        _shift.ToTime = dtToTime.DateTime;
        _shift.MaxOverTime = Convert.ToInt32(tbMaxOverTime.Text);
    }

    private void dtFromTime_EditValueChanged(object sender, EventArgs e)
    {
        try
        {
            // Changes made while none of the three inputs has focus, such as beginEdit filling
            // them in, are ignored, so only user edits recalculate.
            if (!dtFromTime.ContainsFocus &&
                !dtToTime.ContainsFocus &&
                !tbMaxOverTime.Focused)
                return;

            _shift.FromTime = dtFromTime.DateTime;
            _shift.ToTime = dtToTime.DateTime;
            // An empty overtime box counts as 0 minutes here, while endEdit would throw on it.
            _shift.MaxOverTime = string.IsNullOrEmpty(tbMaxOverTime.Text) ? 0 : Convert.ToInt32(tbMaxOverTime.Text);
            tbShiftType.Text = _shift.ShiftTypesDescrption;
            tbTotalTime.Text = _shift.TotalTimeString;
          
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }
}
