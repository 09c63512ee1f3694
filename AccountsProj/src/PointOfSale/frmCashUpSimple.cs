/*
 * Lets a user record a cash-up for a cashier: the user picks a cashier (and optionally a
 * waiter/representative) and a date, CashUpFDM computes or loads the matching record, and the user
 * types the amount received and saves, with optional printing afterwards. CashUpShow must run
 * first: it sets _cashUpProperty and _cashupId and then calls OpenForm, and the Load handler reads
 * those fields. beginEdit is the single routine that fills the record and the controls. Load, a
 * cashier or representative pick, and a user date change all reuse it. Each reload can replace the
 * shared _cashUp object wholesale.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AccountsProj.Common;
using Data;
using Data.VO;
using Data.VO.Accounts.Cashup;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.Store;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraWaitForm;
using FDM.Accounts.Cashup;
using WinControls;
using WinControls.DevExpressControls;

namespace AccountsProj.PointOfSale
{
    public partial class frmCashUpSimple : AppServer.BaseForm.AppFormBase
    {



        public frmCashUpSimple()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Labels are set before beginEdit so that data shown by beginEdit is not overwritten. The
        /// caption is read afterwards because beginEdit may replace _cashUpProperty with a loaded
        /// or default one. The layout is restored under the form's Name, the same key that
        /// FormClosing saves under.
        /// </summary>
        private async void frmCashUp_Load(object sender, EventArgs e)
        {
            try
            {

                panelHeaders();
                await beginEdit();
                stbCashier.Focus();

                tsEntryVoucherItems();
                Text = _cashUpProperty?.Name;

                AppServer.AppCode.AppHelper.RestoreLayoutFromXml(layoutControl1, Name);
            }
            catch (Exception x)
            {
                AppServer.AppCode.AppHelper.ShowException(this, x);
            }

        }

        /// <summary>
        /// The button's Name "btnInvoiceItemReport" is what winToolStripItm1_ItemClicked matches,
        /// so renaming it breaks the click. Insert at index 2 requires the toolbar to already hold
        /// at least two items, otherwise ToolStripItemCollection throws.
        /// </summary>
        private void tsEntryVoucherItems()
        {
       
            ToolStripButton btnInvoiceItemReport = new ToolStripButton();
            btnInvoiceItemReport.Text = "Item Report";
            if (RightToLeft == RightToLeft.Yes)
            {
                btnInvoiceItemReport.Text = "تقرير المواد";
            }
            btnInvoiceItemReport.Name = "btnInvoiceItemReport";
            btnInvoiceItemReport.TextImageRelation = TextImageRelation.ImageAboveText;
            btnInvoiceItemReport.ImageTransparentColor = Color.Magenta;
            btnInvoiceItemReport.Image = AppServer.Properties.Resources.Action_Copy_32x32;
          

            tsCashUp.Items.Insert(2, btnInvoiceItemReport);
        }

        private void panelHeaders()
        {
            if (AppServer.AppCode.AppHelper.RightToLeft)
            {
                gbHeader.Text = "عام";
                btnCashier.Text = "البائع";

            }
        }

        /// <summary>
        /// There are three paths. For a new record with a cashier chosen, CashUpFor computes it
        /// from cashier, property, date, branch and representative. For an existing id, the record
        /// is reloaded. Otherwise the current _cashUp is kept, such as the empty one on first open.
        /// Either way the controls are then refilled from _cashUp.
        /// </summary>
        async Task beginEdit()
        {
            try
            {
                // The date is copied first so that even without a cashier the in-memory record
                // follows the picker.
                _cashUp.CashUpTo = dtCashUpTo.DateTime;
                if (_cashupId == Guid.Empty && _cashUp.Cashier != null)
                {
                    // The returned object replaces _cashUp, so anything set only on the previous
                    // object, such as a typed AmountReceived, is not carried over by this method.
                    // The cash, shortage and surplus accounts are then taken from the property.
                    _cashUp = await _fdm.CashUpFor(_cashUp.Cashier, _cashUpProperty, dtCashUpTo.DateTime, _cashUp.Branch,
                        _cashUp.Representative);
                    _cashUp.CashUpProperty = _cashUpProperty;
                    _cashUp.AccountCash = _cashUp.CashUpProperty.AccountCash;
                    _cashUp.AccountShortage = _cashUp.CashUpProperty.AccountShortage;
                    _cashUp.AccountSurplus = _cashUp.CashUpProperty.AccountSurplus;
                    stbSupervisor.Text = AppServer.AppCode.AppHelper.CurrentUser.Name;
                    enableHeader(true);

                }
                else if (_cashupId != Guid.Empty)
                {
                    await GetCashupByIdAsync();
                }

                if (_cashupId == Guid.Empty && _cashUpProperty == null)
                {
                    _cashUpProperty = await _fdm.GetVoucherPropertyDefault();
                }

                // The branch always comes from the property and overrides whatever the record
                // held. A non-null branch also locks the picker.
                _cashUp.Branch = _cashUpProperty.Branch;
                if (_cashUp.Branch != null)
                {
                    stbBranch.Enabled = false;
                }

                // This default applies only to display and to a record without a supervisor;
                // endEdit overwrites Supervisor with the current user on every save anyway.
                if (_cashUp.Supervisor == null)
                {
                    _cashUp.Supervisor = AppServer.AppCode.AppHelper.CurrentUser;
                }

                stbSupervisor.Text = _cashUp.Supervisor.Name;
                if (_cashUp.Cashier != null)
                {
                    btnCashier.Text = stbCashier.Text = _cashUp.Cashier.Name;
                }

                if (_cashUp.Representative != null)
                {
                    btnRepresentative.Text = _cashUp.Representative.Name;

                }

                stbBranch.Text = _cashUp.Branch?.Name;
                tbNumber.Text = _cashUp.Number.ToString();
                // Only saved records push their date back into the picker. That set does not
                // trigger a reload, because dtCashUpTo_ValueChanged reloads only while the picker
                // has focus.
                if (_cashUp.Id != Guid.Empty)
                {
                    dtCashUpTo.DateTime = _cashUp.CashUpTo;
                }

                // tbAmountReceived_TextChanged treats an empty box as 0, so AmountReceived stays 0
                // on either branch.
                if (_cashUp.AmountReceived == 0)
                {
                    tbAmountReceived.Text = string.Empty;
                }
                else
                {
                    tbAmountReceived.Text = AppServer.AppCode.AppHelper.ConvertToString(_cashUp.AmountReceived);
                }

                // The designer hides btnCashNote. Nothing here hides it again if a later reload
                // has no cash notes.
                if (_cashUpProperty.CashNoteList?.Count > 0)
                {
                    btnCashNote.Visible = true;
                }

                // Saved records lock both header group boxes. New ones are unlocked at the
                // enableHeader(true) call after CashUpFor succeeds.
                if (_cashupId != Guid.Empty)
                {
                    enableHeader(false);
                }

            }
            catch (Exception x)
            {
                // After an error the record is replaced with an empty one and loading runs again
                // once; if the retry also fails loading stops there.
                AppServer.AppCode.AppHelper.ShowException(this, x);
                _cashUp = new CashUpVO();
                if (!_beginEditRetrying)
                {
                    _beginEditRetrying = true;
                    try
                    {
                        await beginEdit();
                    }
                    finally
                    {
                        // Clearing the flag in finally lets a later, independent call (for example
                        // a date change) get its own single retry.
                        _beginEditRetrying = false;
                    }
                }
            }
        }

        private void enableHeader(bool enabled)
        {
            gbHeader.Enabled = enabled;
            groupBox2.Enabled = enabled;
        }
        /// <summary>
        /// This also replaces _cashUpProperty with the record's own property, superseding one
        /// passed to CashUpShow.
        /// </summary>
        private async Task GetCashupByIdAsync()
        {
            _cashUp = await _fdm.GetCashupById(_cashupId);
            _cashUpProperty = _cashUp.CashUpProperty;
        }

        /// <summary>
        /// This method is fire-and-forget from the toolbar, so every failure is caught here. Saving
        /// is blocked only when money is due but none was entered. With CashNetTotal 150 and
        /// AmountReceived 0, the user gets an alert and the method returns. With CashNetTotal 0 and
        /// AmountReceived 0, the record saves.
        /// </summary>
        async void endEdit()
        {

            try
            {
                progressPanel1.Show();

                if (_cashUp.CashNetTotal > 0 && _cashUp.AmountReceived == 0)
                {
                    alert.Show(this, "Notification", "Please type Amount Received from the cashier", ".......",
                        Properties.Resources.close16);
                    tbAmountReceived.Focus();
                    progressPanel1.Hide();
                    return;
                }


                _cashUp.CashUpTo = dtCashUpTo.DateTime;
                _cashUp.Supervisor = AppServer.AppCode.AppHelper.CurrentUser;
                // The record is persisted before printing. If printing throws, the catch reports
                // it and the form stays open although the record is already saved.
                await PersistTask();
                AppServer.AppCode.AppHelper.ShowMessage(this, msg);
                progressPanel1.Hide();
                await printAfterSavingAsync();
                Close();

            }
            catch (Exception x)
            {
                AppServer.AppCode.AppHelper.ShowException(this, x);
                progressPanel1.Hide();
            }
        }

        /// <summary>
        /// This reloads the saved record so the printout reflects stored data. A record with an Id
        /// is fetched by Id; otherwise it is looked up by its Number within its property.
        /// </summary>
        private async Task printAfterSavingAsync()
        {
            if (_cashUp == null)
            {
                return;
            }

            if (_cashUp.CashUpProperty.PrintCashUpAfterSave)
            {
                if (_cashUp.Id != Guid.Empty)
                {
                    _cashUp = await _fdm.GetCashupById(_cashUp.Id);
                }
                else
                {
                    _cashUp = await _fdm.GetCashupByNumber(_cashUp.Number, _cashUp.CashUpProperty.Id);
                }

                // currentObj is set immediately before each btnPrintClcik call; the cash-up is
                // handed over this way, and the items below the same way.
                currentObj = _cashUp;
                base.btnPrintClcik(this, false);
            }

            if (_cashUp.CashUpProperty.PrintItemsAfterSave)
            {
                // The invoices of the cash-up are gathered first, then the items for those invoice
                // ids, which frmInvoiceItemReport prints.
                _cashUp.Invoices = await _fdm.GetInvoicesBy(_cashUp,false);
                currentObj = await _fdm.GetInvoiceItem(_cashUp.Invoices.Select(o => o.Id).ToList());
                AccountsProj.Store.Reports.frmInvoiceItemReport frm = new AccountsProj.Store.Reports.frmInvoiceItemReport();
                base.btnPrintClcik(frm, false);

            }

        }

        async Task PersistTask()
        {
            msg = await _fdm.Persist(_cashUp, false);

        }

        private Data.VO.Accounts.Cashup.CashUpVO _cashUp = new CashUpVO();
        private CashUpFDM _fdm = new CashUpFDM();

        private CashUpPropertyVO _cashUpProperty;
        private Guid _cashupId;

        private string msg = "";

        private bool _beginEditRetrying;

        private AlertControl alert = new AlertControl();

        /// <summary>
        /// This method is also wired to btnCashier.Click. The selection comes back through
        /// AppHelper.Obj; if that is not a UserVO, including null when nothing was chosen, the
        /// record is left unchanged.
        /// </summary>
        private void stbCashier_SelectClick(object sender, EventArgs e)
        {
            var frm = new AppServer.BaseForm.frmServerSelect(SearchKinds.Cashier);
            frm.ShowDialog();
            if (!(AppServer.AppCode.AppHelper.Obj is UserVO))
            {
                return;
            }

            stbCashier.Text = (AppServer.AppCode.AppHelper.Obj as UserVO).Name;
            _cashUp.Cashier = AppServer.AppCode.AppHelper.Obj as UserVO;
            getCashup();
        }

        /// <summary>
        /// Only a missing cashier stops here. Missing cash sale or shortage accounts raise alerts
        /// but the load continues.
        /// </summary>
        async void getCashup()
        {
            if (_cashUp.Cashier == null)
            {
                alert.Show(this, "Notification", "Please select the cashier ",Properties.Resources.close16);
                return;
            }

            if (_cashUp.Cashier.CashSale == null)
            {
                alert.Show(this, "Notification", "Please define the Cash sale account for the cashier : "+_cashUp.Cashier.Name, ".......",
                    Properties.Resources.close16);
                 
            }
            if (_cashUp.Cashier.CashShortage == null)
            {
                alert.Show(this, "Notification", "Please define the Cash Shortage account for the cashier : " + _cashUp.Cashier.Name, ".......",
                    Properties.Resources.close16);

            }

            await beginEdit();
        }

        /// <summary>
        /// An emptied box is rewritten as "0", which raises TextChanged again and stores 0. Text
        /// that Convert.ToDecimal cannot parse shows an error and leaves the previous
        /// AmountReceived. For example, "12.50" stores 12.50m under a culture using "." as the
        /// decimal separator.
        /// </summary>
        private void tbAmountReceived_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(tbAmountReceived.Text))
                {
                    tbAmountReceived.Text = "0";
                }

                _cashUp.AmountReceived = Convert.ToDecimal(tbAmountReceived.Text);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Items are dispatched by Name. The btnPrint case only loads invoices into _cashUp and
        /// sets currentObj; this handler makes no print call for it.
        /// </summary>
        private async void winToolStripItm1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnSave":
                    endEdit();
                    break;
                case "btnDelete":
                    if (_cashUp == null)
                    {
                        return;
                    }
                    try
                    {
                        msg = await _fdm.Delete(_cashUp);
                        AppServer.AppCode.AppHelper.ShowMessage(this, msg);
                        Close();
                    }
                    catch (Exception x)
                    {
                        AppServer.AppCode.AppHelper.ShowException(this, x);
                    }
                    break;

                case "btnPrint":
                    await _fdm.FetchInvoicesForPrint(_cashUp);
                    currentObj = _cashUp;
                    break;

                case "btnInvoiceItemReport":

                    await showInvoiceItemReport();

                    break;

            }




        }

        /// <summary>
        /// Saved records fetch their invoices fresh. Unsaved ones use whatever Invoices the object
        /// already carries, and null stops without a report.
        /// </summary>
        private async Task showInvoiceItemReport()
        {
            if (_cashUp == null)
            {
                return;
            }

            if (_cashUp.Id != Guid.Empty)
            {
                _cashUp.Invoices = await _fdm.GetInvoicesBy(_cashUp,false);
            }

            if (_cashUp.Invoices == null)
            {
                return;
            }

            var invoiceIds = _cashUp.Invoices.Select(o => o.Id).ToList();
            this.ShowReportIndex<AccountsProj.Store.Reports.frmInvoiceItemReport>(invoiceIds);
        }

        /// <summary>
        /// This is the entry point. With no id and no property, the default property is used. With
        /// an id, the property is looked up from that cash-up and the passed one is ignored.
        /// FullScreen is read from the resolved property, so a null result throws into the catch.
        /// </summary>
        public async Task CashUpShow(CashUpPropertyVO cashUpProperty, Guid cashupId = default, bool isDialog = false)
        {
            try
            {
                _cashUpProperty = cashUpProperty;
                _cashupId = cashupId;

                if (_cashupId == Guid.Empty && _cashUpProperty == null)
                {
                    _cashUpProperty = await _fdm.GetVoucherPropertyDefault();
                }
                else if (_cashupId != Guid.Empty)
                {
                    _cashUpProperty = await _fdm.GetPropertyByCashUpId(cashupId: _cashupId);
                }

                OpenForm(this, isDialog, isFullScreen: _cashUpProperty.FullScreen);
            }
            catch (Exception x)
            {
                AppServer.AppCode.AppHelper.ShowException(this, x);
            }

        }

        private void frmCashUp_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppServer.AppCode.AppHelper.SaveLayoutToXml(layoutControl1, Name);
        }

        /// <summary>
        /// The ContainsFocus check limits reloads to user edits. Programmatic sets, such as the one
        /// in beginEdit for saved records, do not recurse.
        /// </summary>
        private async void dtCashUpTo_ValueChanged(object sender, EventArgs e)
        {
            if (dtCashUpTo.ContainsFocus)
            {
                await beginEdit();
            }
        }

        /// <summary>
        /// The picked representative comes back through AppHelper.Obj; null or another type changes
        /// nothing. getCashup then recomputes, which still requires a cashier.
        /// </summary>
        private void btnRepresentative_Click(object sender, EventArgs e)
        {
            frmAccountingShow frm = new frmAccountingShow(frmAccountingShow.Kinds.Representative, null);
            frm.ShowDialog();
            RepresentativeVO _serverCustomer = AppServer.AppCode.AppHelper.Obj as RepresentativeVO;
            if (_serverCustomer == null)
            {
                return;
            }

            _cashUp.Representative = _serverCustomer;
            btnRepresentative.Text = _serverCustomer.Name;
            getCashup();
        }

        private void btnCashNote_Click(object sender, EventArgs e)
        {

            // _cashUp is passed by ref, so frmCashNote may replace it. The returned amount is
            // written to the box, and tbAmountReceived_TextChanged then stores it in
            // AmountReceived.
            var amountReceived = new frmCashNote().Show(ref _cashUp, _cashUpProperty);
            tbAmountReceived.Text = Convert.ToString(amountReceived);

        }


    }
}
