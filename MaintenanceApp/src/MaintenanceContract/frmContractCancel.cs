/*
 * Edits one contract-cancel record held in _contractCancel. BeginEdit copies that record into the
 * controls, asking _fdm for a new one when none is loaded. EndEdit copies the controls back,
 * persists the record through _fdm and closes the form. Toolbar items are routed by name to save,
 * delete, close, or move to the first, last, previous or next record, and every navigation reloads
 * the controls through BeginEdit. The Attachments tab gets its links control the first time it is
 * selected and points it at the current record's Id.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using Data;
using Data.CommonMethods;
using Data.VO.Commons;
using Data.VO.Maintenance;
using DevExpress.XtraEditors;
using FDM.Maintenance;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;

namespace MaintenanceApp.MaintenanceContract
{
    public partial class frmContractCancel : AppFormBase
    {
        /// <summary>
        /// One links control is reused for every record; loadLinks adds it to the Attachments tab
        /// only once.
        /// </summary>
        private readonly ucLinks _links = new();
        ContractCancelFDM _fdm = new();
        private string msg = "";
        /// <summary>
        /// The record being edited, shared by every handler; it stays null until ShowForm loads one
        /// by id or BeginEdit creates a new one.
        /// </summary>
        private ContractCancelVO _contractCancel;

        #region constructor
        public frmContractCancel()
        {
            InitializeComponent();
        }
        #endregion constructor
        #region [frmEvent]

        private async void frmContractCancel_Load(object sender, EventArgs e)
        {
            try
            {
                await BeginEdit();
                tabControlEntryContractCancelInitialize();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Retitles the tabs and form only in right-to-left mode; otherwise the English texts set
        /// in the designer stay.
        /// </summary>
        void tabControlEntryContractCancelInitialize()
        {
            if (AppHelper.RightToLeft)
            {
                tabPageGid.Text = "إلغاء العقود";
                tabPageLinks.Text = HelperName.Links;
                Text = HelperName.ContractCancel;
            }
        }
        /// <summary>
        /// An empty id skips the lookup, so BeginEdit creates a fresh record instead of loading an
        /// existing one.
        /// </summary>
        public async Task ShowForm(Guid contractCancelId)
        {
            if (contractCancelId != Guid.Empty)
            {
                _contractCancel = await _fdm.GetContractCancelById(contractCancelId);
            }
            await BeginEdit();
            OpenForm(this, true, false, false, false, null, true, false);
        }
        /// <summary>
        /// Dispatches on the clicked item's Name, so a toolbar item with any other name does
        /// nothing here.
        /// </summary>
        private async void tsContractCancel_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;

                case "btnSave":
                    EndEdit();
                    break;

                case "btnDelete":
                    try
                    {
                        if (_contractCancel != null)
                        {
                            await _fdm.Delete(_contractCancel);
                            AppHelper.ShowMessage(this, msg);
                            Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;

                case "btnPrevious":
                    // With no current record the fetch is skipped; if the result is null,
                    // BeginEdit below replaces it with a newly created record.
                    if (_contractCancel != null)
                        _contractCancel = await _fdm.GetPreviousContractCancel(_contractCancel);
                    await BeginEdit();
                    break;

                case "btnNext":
                    if (_contractCancel != null)
                        _contractCancel = await _fdm.GetNextContractCancel(_contractCancel);
                    await BeginEdit();
                    break;

                case "btnFirst":
                    // First and Last do not depend on a current record, so they also work right
                    // after a new record was created.
                    _contractCancel = await _fdm.GetGetContractCancelFirst();
                    await BeginEdit();
                    break;

                case "btnLast":
                    _contractCancel = await _fdm.GetGetContractCancelLast();
                    await BeginEdit();
                    break;

                case "btnPrint":
                    currentObj = _contractCancel;
                    break;
            }


        }
        #endregion

        #region [Interface]

        /// <summary>
        /// Can run more than once for the same record, such as from ShowForm and again from Load,
        /// because it only creates a record when none is held. Errors are shown rather than
        /// rethrown.
        /// </summary>
        private async Task BeginEdit()
        {
            try
            {
                if (_contractCancel == null)
                {
                    _contractCancel = new ContractCancelVO();
                    // The result of GetNew replaces the empty instance passed to it.
                    _contractCancel = await _fdm.GetNew(_contractCancel);
                }
                tbCode.Text = _contractCancel.Code;
                tbNumber.Text = _contractCancel.Number.ToString();
                tbSpecialNumber.Text = _contractCancel.SpecialNumber;
                dtCanceledDate.DateTime = _contractCancel.CanceledDate;
                dtEventDate.DateTime = _contractCancel.EventDate;
                stbContract.Text = _contractCancel.MaintenanceContract?.Name;
                tbNote.Text = _contractCancel.Note;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Any failure is shown and the form stays open with nothing persisted.
        /// </summary>
        private async void EndEdit()
        {
            string msg = "";
            try
            {
                _contractCancel.Code = tbCode.Text;
                // Text that is not a whole number, such as "12a" or an empty box, throws here
                // before Persist is reached.
                _contractCancel.Number = Convert.ToInt32(tbNumber.Text);
                _contractCancel.SpecialNumber = tbSpecialNumber.Text;
                _contractCancel.CanceledDate = dtCanceledDate.DateTime;
                _contractCancel.EventDate = dtEventDate.DateTime;
                _contractCancel.Note = tbNote.Text;
                // The contract is only cleared when the box is empty; otherwise the one set by
                // stbContract_SelectClick is kept.
                if (string.IsNullOrEmpty(stbContract.Text))
                {
                    _contractCancel.MaintenanceContract = null;
                }
                // Persist returns the message that is shown to the user, and the form closes only
                // after that call succeeds.
                msg = await _fdm.Persist(_contractCancel);
                AppHelper.ShowMessage(this, msg);
                Close();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        #endregion

        private void stbContract_SelectClick(object sender, EventArgs e)
        {
            // A cancelled selection or a non-contract result keeps the contract already chosen.
            _contractCancel.MaintenanceContract = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.MaintenanceContract) as MaintenanceContractVO ?? _contractCancel.MaintenanceContract;
            stbContract.Text = _contractCancel.MaintenanceContract?.Name;
        }

        private async Task loadLinks()
        {
            if (!tabPageLinks.Controls.Contains(_links))
            {
                _links.Dock = DockStyle.Fill;
                tabPageLinks.Controls.Add(_links);
                await _links.refresgLinksGrid();
            }

            // OwnerId is reset on every selection of the tab, so after navigating to another
            // record its own links appear the next time the tab is opened.
            _links.OwnerId = _contractCancel.Id;
            await _links.refresgLinksGrid();
        }

        private async void tabControlContractCancel_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The tabs are compared by Name, so only selecting the Attachments page loads links.
            if (tabControlContractCancel.SelectedTabPage.Name == tabPageLinks.Name)
            {
                await loadLinks();
            }
        }
    }
}
