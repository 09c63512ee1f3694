/*
 * Edits one vacation request in a tabbed form; every handler works on the shared _VacationRequest.
 * BeginEdit loads a request (by the Guid in currentObj, through navigation, or as a new blank one)
 * into the editors and refreshes the past-orders grid, and EndEdit copies the editors back,
 * persists through _fdm and closes the form. The day count and the date range are kept in step in
 * both directions. Picking an employee unlocks the vacation picker, picking a vacation fetches the
 * balance, and the attachments tab is filled only when it is opened.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using Data;
using Data.CommonMethods;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.Vacation;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using FDM.HR.Vacation;
using HRApp.Common;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
namespace HRApp.Vacation
{
    public partial class frmVacationRequest : AppFormBase
    {
        /// <summary>
        /// The record being edited. It is null until BeginEdit runs, and navigation replaces it
        /// with another instance.
        /// </summary>
        VacationRequestVO _VacationRequest;
        VacationRequestFDM _fdm = new VacationRequestFDM();
        /// <summary>
        /// Created once with the form; loadLinks adds it to the attachments tab on the first visit
        /// only.
        /// </summary>
        readonly ucLinks _links = new ucLinks();
        /// <summary>
        /// Holds the last message returned by Persist or Delete, which is shown to the user.
        /// </summary>
        string msg = "";
        public frmVacationRequest() => InitializeComponent();
        private async void FrmVacationRequest_Load(object sender, EventArgs e)
        {
            try
            {
                // Grid columns are built before BeginEdit because BeginEdit binds the past orders
                // to this view.
                HRHelper.CreateVacationOrderGrid(ref gvVacationOrderList, false);
                await BeginEdit();
                tabControlVacationRequestInitialize();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        private void tabControlVacationRequestInitialize()
        {
            // Only the right-to-left layout is relabelled; otherwise the English captions from the
            // designer stay.
            if (AppHelper.RightToLeft)
            {
                tabVacationRequest.Text = HelperName.VacationRequest;
                tabPageLinks.Text = HelperName.Links;
                this.Text = HelperName.VacationRequest;
            }
        }
        /// <summary>
        /// Toolbar buttons are told apart by their Name, so renaming a button in the designer
        /// silently drops its case here.
        /// </summary>
        private async void tsVacationRrequestItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;

                case "btnSave":
                    try { await EndEdit(); }
                    catch (Exception ex) { AppHelper.ShowException(this, ex); }
                    break;

                case "btnDelete":
                    try
                    {
                        // break inside the try leaves the whole switch, so with no record nothing
                        // is deleted and the form stays open.
                        if (_VacationRequest == null) break;
                        msg = await _fdm.Delete(_VacationRequest);
                        AppHelper.ShowMessage(this, msg);
                        this.Close();
                    }
                    catch (Exception ex) { AppHelper.ShowException(this, ex); }
                    break;

                case "btnNext":
                    // With no current record the lookup is skipped. If the lookup returns null,
                    // BeginEdit reloads the record from currentObj or starts a new one.
                    if (_VacationRequest != null)
                    {
                        _VacationRequest = await _fdm.GetNextVacationRequest(_VacationRequest);
                    }
                    await BeginEdit();
                    break;

                case "btnPrevious":
                    if (_VacationRequest != null)
                    {
                        _VacationRequest = await _fdm.GetPreviousVacationRequest(_VacationRequest);
                    }
                    await BeginEdit();
                    break;

                case "btnFirst":
                    _VacationRequest = await _fdm.GetVacationRequestFirst();
                    await BeginEdit();
                    break;

                case "btnLast":
                    _VacationRequest = await _fdm.GetVacationRequestLast();
                    await BeginEdit();
                    break;

                case "btnPrint":
                    // Only hands the current request to currentObj; nothing else is done for
                    // printing here.
                    currentObj = _VacationRequest;
                    break;

                default:
                    break;
            }
        }
        private async Task BeginEdit()
        {
            try
            {
                // When no request is held, a non-empty Guid in currentObj opens that record.
                // Otherwise the request already held, such as one reached by navigation, stays. A
                // blank request is created only when none is held.
                if (_VacationRequest == null && currentObj is Guid guid && guid != Guid.Empty)
                {
                    _VacationRequest = await _fdm.GetVacationRequestBy(guid);
                }
                else if (_VacationRequest == null)
                {
                    _VacationRequest = await _fdm.GetNew();
                    // A new request has no employee yet; stbEmployee_SelectClick enables this
                    // picker once one is chosen.
                    this.stbVacation.Enabled = false;
                }
                tbCode.Text = _VacationRequest.Code;
                tbNumber.Text = Convert.ToString(_VacationRequest.Number);
                stbEmployee.Text = _VacationRequest.Employee?.Name;
                stbVacation.Text = _VacationRequest.Vacation?.Name;
                tbVacationBalance.Text = Convert.ToString(_VacationRequest.Balance);
                // Balance is display-only; it is filled from GetVacationBalance when a vacation is
                // picked.
                tbVacationBalance.ReadOnly = true;
                tbDaysNumber.Text = Convert.ToString(_VacationRequest.RequestDays);
                // Runs on the dates the editors hold before this record's dates are assigned
                // below. Assigning those dates raises their change handlers, which recompute the
                // count.
                getToDate_FromDate_Difference();
                dtRequestDate.DateTime = _VacationRequest.RequestDate;
                dtRequestedFromDate.DateTime = _VacationRequest.FromDate;
                dtRequestedToDate.DateTime = _VacationRequest.ToDate;
                tbNote.Text = _VacationRequest.Note;
                await gvVacationOrderList_RefreshData();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        private async Task gvVacationOrderList_RefreshData()
        {
            // Fills _VacationRequest.LastVacationOrders, which is then bound as the grid's source.
            await _fdm.getLastVacationOrders(_VacationRequest);
            this.gcVacationOrderList.DataSource = _VacationRequest.LastVacationOrders;
            gvVacationOrderList.RefreshData();
        }
        private async Task EndEdit()
        {
            try
            {
                _VacationRequest.Code = tbCode.Text;
                // An empty or non-numeric Number, Balance or Days field throws here. The catch
                // below shows it and the form stays open without saving.
                _VacationRequest.Number = Convert.ToInt32(tbNumber.Text);
                // Employee and Vacation objects are set by the select handlers. They are cleared
                // only when the box text is empty, so clearing a box removes the link.
                if (string.IsNullOrEmpty(stbEmployee.Text))
                {
                    _VacationRequest.Employee = null;
                }
                if (string.IsNullOrEmpty(stbVacation.Text))
                {
                    _VacationRequest.Vacation = null;
                }
                _VacationRequest.Balance = Convert.ToDecimal(tbVacationBalance.Text);
                _VacationRequest.RequestDays = Convert.ToDecimal(tbDaysNumber.Text);
                _VacationRequest.RequestDate = dtRequestDate.DateTime;
                _VacationRequest.FromDate = dtRequestedFromDate.DateTime;
                _VacationRequest.ToDate = dtRequestedToDate.DateTime;
                _VacationRequest.Note = tbNote.Text;
                msg = await _fdm.Persist(_VacationRequest);
                AppHelper.ShowMessage(this, msg);
                // Reached only after Persist succeeds; a failure leaves the form open for
                // correction.
                this.Close();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void tbDaysNumber_ValueChanged(object sender, EventArgs e)
        {
            // Acts only on user input. When getToDate_FromDate_Difference sets Value in code, this
            // control is normally not focused, so the two handlers don't feed each other.
            if (!tbDaysNumber.Focused) return;
            try
            {
                // Focus moves away first, so the date change below and its recomputed day count do
                // not re-enter this handler.
                dtRequestedToDate.Focus();
                // Counts inclusively: From on the 1st with 5 days gives 1 + (5 - 1) = the 5th.
                dtRequestedToDate.DateTime = dtRequestedFromDate.DateTime.AddDays(Convert.ToDouble(tbDaysNumber.Value) - 1);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Wired to both the from-date and to-date editors.
        /// </summary>
        private void dtRequestedFromDate_ValueChanged(object sender, EventArgs e)
        {
            getToDate_FromDate_Difference();
        }
        private void getToDate_FromDate_Difference()
        {
            try
            {
                // The count includes both ends: from the 1st to the 5th is 4 days apart + 1 = 5.
                // If To is before From, the count is left unchanged.
                if (dtRequestedToDate.DateTime >= dtRequestedFromDate.DateTime)
                {
                    tbDaysNumber.Value = (dtRequestedToDate.DateTime - dtRequestedFromDate.DateTime).Days + 1;
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        private async void stbEmployee_SelectClick(object sender, EventArgs e)
        {
            _VacationRequest.Employee = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Employee) as EmployeeVO;
            if (_VacationRequest.Employee != null)
            {
                // A new employee clears the vacation box, so EndEdit drops the old vacation unless
                // one is picked again.
                stbVacation.Enabled = true;
                stbVacation.Clear();
                await gvVacationOrderList_RefreshData();
            }
        }
        private async void stbVacation_SelectClick(object sender, EventArgs e)
        {
            _VacationRequest.Vacation = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.VacationKindDetail) as VacationVO;
            if (_VacationRequest.Vacation != null)
            {
                // The balance is looked up for the chosen employee and vacation together.
                tbVacationBalance.Text = AppHelper.ConvertToString(await _fdm.GetVacationBalance(_VacationRequest));
                await gvVacationOrderList_RefreshData();
            }
        }

        private async void tabControlVacationRequest_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (tabControlVacationRequest.SelectedTabPage.Name == tabPageLinks.Name)
            {
                await loadLinks();
            }
        }
        private async Task loadLinks()
        {
            // The first visit docks the control and adds it to the tab. Every visit then points it
            // at the current request and refreshes its grid.
            if (!this.tabPageLinks.Controls.Contains(_links))
            {
                _links.Dock = DockStyle.Fill;
                this.tabPageLinks.Controls.Add(_links);
                await _links.refresgLinksGrid();
            }
            _links.OwnerId = _VacationRequest.Id;
            await _links.refresgLinksGrid();
        }
        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components such as the toolbar and text boxes before
            // the base form disposes.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
