/*
 * Edits one return-from-vacation record: on load it fetches the record whose id is in currentObj,
 * or a new one, and copies its fields into the editors, while toolbar clicks navigate, delete,
 * print or save. Saving copies the editors back into _ReturnVacation and persists it through _fdm.
 * If that fails with an HResult equal to the value from IsReturnDateGreaterThanExpectedDate, a
 * vacation order form is shown and the record is persisted again together with the order it
 * returns. Picking an employee enables the vacation order picker, and picking an order sets the
 * expected date.
 */
namespace HRApp.Vacation;
using Data.CommonMethods;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.Vacation;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using FDM.HR.Vacation;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using WinControls.DevExpressControls;
using static AppServer.AppCode.AppHelper;
using static AppServer.BaseForm.AppFormBase;
using static AppServer.Commons.WinControlExtention;


public partial class frmReturnFromVacation : AppServer.BaseForm.AppFormBase
{
    public frmReturnFromVacation()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The handler is async void, so exceptions that escape the awaited calls must be caught here;
    /// nothing else would report them.
    /// </summary>
    private async void frmReturnFromVacation_Load(object sender, EventArgs e)
    {
        try
        {
            await BeginEdit();
            tabControlReturnVacationInitialize();
        }
        catch (Exception ex)
        {
            ShowException(this, ex);
        }
    }

    private void tabControlReturnVacationInitialize()
    {
        // The replacement captions are applied only in right-to-left mode; otherwise the
        // designer's English captions stay.
        if (AppServer.AppCode.AppHelper.RightToLeft)
        {
            tabReturnVacation.Text = HelperName.ReturnFromVacation;
            tabPageLinks.Text = HelperName.Links;
            Text = HelperName.ReturnFromVacation;
        }
    }

    private async void tsReturnVacationItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        // Dispatch is by item Name, so toolbar items must carry exactly these names; any other
        // name does nothing.
        switch (e.ClickedItem.Name)
        {
            case "btnExit":
                Close();
                break;
            case "btnSave":
                await EndEdit();
                break;
            case "btnDelete":
                try
                {
                    // With no loaded record, delete is skipped and the form stays open.
                    if (_ReturnVacation == null)
                        break;

                    msg = await _fdm.Delete(_ReturnVacation);
                    ShowMessage(this, msg);
                    Close();
                }
                catch (Exception ex)
                {
                    ShowException(this, ex);
                }
                break;
            case "btnNext":
                try
                {
                    // From a null record the fetch is skipped, and BeginEdit then loads a new
                    // record.
                    if (_ReturnVacation != null)
                        _ReturnVacation = await _fdm.GetNextReturnVacation(_ReturnVacation);
                    await BeginEdit();
                }
                catch (Exception ex)
                {
                    ShowException(this, ex);
                }
                break;
            case "btnPrevious":
                try
                {
                    if (_ReturnVacation != null)
                        _ReturnVacation = await _fdm.GetPreviousReturnVacation(_ReturnVacation);
                    await BeginEdit();
                }
                catch (Exception ex)
                {
                    ShowException(this, ex);
                }
                break;
            case "btnFirst":
                try
                {
                    _ReturnVacation = await _fdm.GetReturnVacationFirst();
                    await BeginEdit();
                }
                catch (Exception ex)
                {
                    ShowException(this, ex);
                }
                break;
            case "btnLast":
                try
                {
                    _ReturnVacation = await _fdm.GetReturnVacationLast();
                    await BeginEdit();
                }
                catch (Exception ex)
                {
                    ShowException(this, ex);
                }
                break;
            case "btnPrint":
                // Print only stores the record in currentObj. BeginEdit reads currentObj only when
                // it holds a Guid, so a record object there does not trigger a reload.
                currentObj = _ReturnVacation;
                break;
        }
    }

    private async Task BeginEdit()
    {
        try
        {
            // An id handed in through currentObj takes precedence. It is cleared after use so
            // later navigation does not reload the same record, and Guid.Empty falls through to
            // the other branches.
            if (currentObj is Guid id && id != Guid.Empty)
            {
                _ReturnVacation = await _fdm.GetReturnVacationBy(id);
                currentObj = null;
            }
            else if (_ReturnVacation == null)
            {
                // A new record has no employee yet, so the order picker stays disabled until one
                // is chosen.
                _ReturnVacation = await _fdm.GetNew(_ReturnVacation);
                stbVacationOrder.Enabled = false;
            }

            tbNumber.Text = Convert.ToString(_ReturnVacation.Number);
            tbCode.Text = _ReturnVacation.Code;
            stbEmployee.Text = _ReturnVacation.Employee?.Name;
            stbVacationOrder.Text = _ReturnVacation.VacationOrder?.Vacation?.Name;
            dtReturnDate.DateTime = _ReturnVacation.ReturnDate;

            // When ExpectedDate is null, the editor keeps whatever date it showed before.
            if (_ReturnVacation.ExpectedDate.HasValue)
                dtExpectedDate.DateTime = _ReturnVacation.ExpectedDate.Value;

            tbNote.Text = _ReturnVacation.Note;
        }
        catch (Exception ex)
        {
            ShowException(this, ex);
        }
    }

    private async Task EndEdit()
    {
        string message = "";
        try
        {
            _ReturnVacation.Code = tbCode.Text;
            // Text such as "12a" or an empty string throws here, so the catch runs and nothing is
            // persisted.
            _ReturnVacation.Number = Convert.ToInt32(tbNumber.Text);
            _ReturnVacation.ReturnDate = dtReturnDate.DateTime;
            _ReturnVacation.Note = tbNote.Text;

            // Emptying the picker text is how a reference is removed; the object itself is set
            // only by the SelectClick handlers.
            if (string.IsNullOrEmpty(stbEmployee.Text))
                _ReturnVacation.Employee = null;

            if (string.IsNullOrEmpty(stbVacationOrder.Text))
                _ReturnVacation.VacationOrder = null;

            message = await _fdm.Persist(_ReturnVacation);
            ShowMessage(this, message);
            Close();
        }
        catch (Exception ex)
        {
            ShowException(this, ex);
            // The error is shown first; only this one HResult leads to the second save attempt.
            if (ex.HResult == _fdm.IsReturnDateGreaterThanExpectedDate())
            {
                try
                {
                    frmVacationOrder _frmVacationOrder = new frmVacationOrder();
                    VacationOrderVO vacationOrder = _frmVacationOrder.ShowFormAndFillDataByReturnVacation(_ReturnVacation);
                    // This save uses the two-argument Persist, which receives both the record and
                    // the order returned by the form.
                    message = await _fdm.Persist(_ReturnVacation, vacationOrder);
                    ShowMessage(this, message);
                    Close();
                }
                catch (Exception exc)
                {
                    ShowException(this, exc);
                }
            }
        }
    }

    private void stbEmployee_SelectClick(object sender, EventArgs e)
    {
        // No filter id is passed. A result that is not an EmployeeVO becomes null through "as",
        // which disables the order picker.
        _ReturnVacation.Employee = AppServer.Commons.WinControlExtention.ShowEntitySelect(sender as WinButtonEdit, SearchKinds.Employee, default(Guid)) as EmployeeVO;
        if (_ReturnVacation.Employee != null)
        {
            stbVacationOrder.Enabled = true;
            stbVacationOrder.Clear();
        }
        else
            stbVacationOrder.Enabled = false;
    }

    private void stbVacationOrder_SelectClick(object sender, EventArgs e)
    {
        // The order search is filtered by the chosen employee's Id, so Employee must already be
        // set, which holds because the picker is enabled only after an employee is selected.
        _ReturnVacation.VacationOrder = AppServer.Commons.WinControlExtention.ShowEntitySelect(sender as WinButtonEdit, SearchKinds.VacationOrder, _ReturnVacation.Employee.Id) as VacationOrderVO;
        if (_ReturnVacation.VacationOrder != null)
        {
            // The expected date is taken from the order's ToDate.
            _ReturnVacation.ExpectedDate = _ReturnVacation.VacationOrder.ToDate;
            dtExpectedDate.DateTime = _ReturnVacation.ExpectedDate.Value;
            stbVacationOrder.Text = _ReturnVacation.VacationOrder.Vacation?.Name;
        }
    }

    private async void tabControlReturnVacation_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
    {
        // Pages are matched by Name, and only the attachments page loads links.
        if (tabControlReturnVacation.SelectedTabPage.Name == tabPageLinks.Name)
            await loadLinks();
    }

    private async Task loadLinks()
    {
        // On the first visit the control is added and refreshed once before OwnerId is set. Every
        // visit then sets OwnerId and refreshes again, so moving to another record shows that
        // record's links.
        if (!tabPageLinks.Controls.Contains(_links))
        {
            _links.Dock = DockStyle.Fill;
            tabPageLinks.Controls.Add(_links);
            await _links.refresgLinksGrid();
        }

        _links.OwnerId = _ReturnVacation.Id;
        await _links.refresgLinksGrid();
    }
}
