/*
 * Lets the user filter recycle-bin records by date range, currency, users, code range, voucher or
 * invoice kind, branch and note, and shows them in a hosted grid control where rows can be
 * restored, deleted, selected or opened for editing. On load it adds two toolstrip buttons, fills
 * the filter editors from the settings data layer, docks the grid control in the right panel, then
 * runs a first search. One search object, _search, is shared: refreshGrid rewrites its fields from
 * the editors, stbBranch_SelectClick sets its Branch directly, and delete reloads with it as it
 * stands. Toolbar clicks are dispatched by item name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AppServer.AppCode;
using Data;
using System.Threading.Tasks;
using AppServer.BaseForm;
using Data.VO.Accounts;
using FDM;
using Data.VO.Store;
using AppServer.Commons;

namespace AppMain.Commons
{
    public partial class frmRecycleBin : AppFormBase
    {
        /// <summary>
        /// Grid user control hosted in panelRecycleBin; its gvRecycleBin view supplies the focused
        /// row, and it runs the delete, restore, select-all and grid loading.
        /// </summary>
        private Settings.Base.ucRecycleBin _recycleBin = new Settings.Base.ucRecycleBin();
        FDM.Settings.SettingsFDM _fdm = new FDM.Settings.SettingsFDM();
        /// <summary>
        /// Filter kept across calls; any field refreshGrid does not rewrite keeps its last value,
        /// so Branch stays as picked until the branch box is empty at a refresh.
        /// </summary>
        FDM.Settings.SettingsFDM.Search _search = new FDM.Settings.SettingsFDM.Search();
        /// <summary>
        /// Holds the message returned by the last delete or restore.
        /// </summary>
        string msg = "";
        DevExpress.XtraBars.Alerter.AlertControl alert = new DevExpress.XtraBars.Alerter.AlertControl();
        public frmRecycleBin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: beginEdit must finish filling users and currencies and setting dtFrom
        /// before refreshGrid reads those editors for the first search.
        /// </summary>
        private async void frmRecycleBin_Load(object sender, EventArgs e)
        {
            tsRecycleBinButton();

           await beginEdit();

            _recycleBin.Dock = System.Windows.Forms.DockStyle.Fill;
            panelRecycleBin.Controls.Add(_recycleBin);

            await refreshGrid();
        }
        /// <summary>
        /// Items not matched here do nothing; btnRestore and btnSelectAll exist only because
        /// tsRecycleBinButton added them with these names.
        /// </summary>
        private async void tsRecycleBin_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;

                case "btnEdit":
                    itemEdit();
                    break;

                case "btnDelete":

                    // The strip is disabled while the delete is awaited so a second click cannot
                    // start another; both the no-row exit and the finally block enable it again.
                    this.tsRecycleBin.Enabled = false;
                    // The as-cast gives null when no row is focused or the row is not a
                    // TransactionVO, and then nothing is deleted.
                    if ((_recycleBin.gvRecycleBin.GetRow(_recycleBin.gvRecycleBin.FocusedRowHandle) as Data.VO.Settings.TransactionVO) == null)
                    {
                        this.tsRecycleBin.Enabled = true;
                        return;
                    }

                    var Id = (_recycleBin.gvRecycleBin.GetRow(_recycleBin.gvRecycleBin.FocusedRowHandle) as Data.VO.Settings.TransactionVO).Id;

                    try
                    {
                        msg = await _recycleBin.deleteSelectedRows().TaskMonitor();

                        // Reloads with the current _search, so filter edits made since the last
                        // refresh are not applied until Refresh is pressed.
                        await _recycleBin.refreshGrid(_search);
                        alert.Show(this, "Info", msg, global::AppServer.Properties.Resources.add);
                    }
                    catch (Exception ex)
                    {
                        AppServer.AppCode.AppHelper.ShowException(this, ex);
                    }
                    finally
                    {
                        tsRecycleBin.Enabled = true;
                    }
                    break;

                case "btnRefresh":
                    await refreshGrid();
                    break;

                case "btnRestore":
                    try
                    {
                        // Unlike delete, the strip stays enabled here and the result goes to a
                        // message box instead of the alert.
                        msg = await _recycleBin.restoreSelectedRows().TaskOverlay(this);
                        AppServer.AppCode.AppHelper.ShowMessage(this, msg);
                    }
                    catch (Exception ex)
                    {
                        AppServer.AppCode.AppHelper.ShowException(this, ex);
                    }
                    break;

                case "btnSelectAll":
                    _recycleBin.selectAllRows();
                    break;
            }
        
        }

        /// <summary>
        /// Copies every filter editor into _search and asks the grid control to reload; any
        /// exception, such as a bad code number, is shown to the user instead of propagating to the
        /// async void callers.
        /// </summary>
        private async Task refreshGrid()
        {
            try
            {
                _search.From = dtFrom.DateTime;
                // The upper bound is the last moment of the picked day, so the whole end day is
                // included whatever time the editor holds.
                _search.To = dtToDate.DateTime.Date.AddDays(1).AddTicks(-1);
                // A null EditValue becomes a null Guid?; a value of any other type would throw and
                // be shown by the catch below.
                _search.Currency = (Guid?)cbCurrency.EditValue;
                // Cleared first so users unchecked since the last search drop out; each checked
                // item's Tag holds the user Id set in beginEdit.
                _search.UserIds.Clear();
                for (int i = 0; i < cbUsers.Properties.Items.Count; i++)
                {
                    if (cbUsers.Properties.Items[i].CheckState == CheckState.Checked)
                    {
                        _search.UserIds.Add((Guid)cbUsers.Properties.Items[i].Tag);
                    }
                }

                // Convert.ToInt32 throws for text like "12a" or values beyond the int range; blank
                // boxes are skipped here and set to 0 further down.
                if (tbFromCode.Text != "")
                    _search.FromCode = Convert.ToInt32(tbFromCode.Text);
                if (tbToCode.Text != "")
                    _search.ToCode = Convert.ToInt32(tbToCode.Text);

                if (cbVoucherKind.EditValue == null)
                    _search.VoucherKind = null;
                else
                    _search.VoucherKind = (VoucherVO.VoucherKinds?)cbVoucherKind.EditValue;

                if (cbInvoiceKind.EditValue == null)
                    _search.InvoiceKind = null;
                else
                    _search.InvoiceKind = (InvoiceVO.Kinds?)cbInvoiceKind.EditValue;


                // Branch is cleared only when the box is empty; otherwise it keeps whatever
                // stbBranch_SelectClick stored.
                if (stbBranch.Text.Equals(""))
                    _search.Branch = null;

                // Empty code boxes reset the bound to 0 so an earlier range does not linger.
                if (tbFromCode.Text.Equals(""))
                    _search.FromCode = 0;
                if (tbToCode.Text.Equals(""))
                    _search.ToCode = 0;
                if (tbNote.Text.Equals(""))
                    _search.Note = "";
                // The note always ends up as the current text, blank included.
                _search.Note = tbNote.Text;

                await _recycleBin.refreshGrid(_search);
            }
            catch (Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(this, ex);
            }

        }

        /// <summary>
        /// Stores the focused row's Id in AppHelper.Id and opens the editor that matches its
        /// MovementType: the entry voucher form, the voucher form for receipt or payment, or the
        /// invoice form for purchase, sales, both returns and orders. Any other type, or no focused
        /// row, opens nothing.
        /// </summary>
        private void itemEdit()
        {
            if ((_recycleBin.gvRecycleBin.GetRow(_recycleBin.gvRecycleBin.FocusedRowHandle) as Data.VO.Settings.TransactionVO) == null)
                return;

            var Id = (_recycleBin.gvRecycleBin.GetRow(_recycleBin.gvRecycleBin.FocusedRowHandle) as Data.VO.Settings.TransactionVO).Id;

            AppHelper.Id = (_recycleBin.gvRecycleBin.GetRow(_recycleBin.gvRecycleBin.FocusedRowHandle) as Data.VO.Settings.TransactionVO).Id;

            if ((_recycleBin.gvRecycleBin.GetRow(_recycleBin.gvRecycleBin.FocusedRowHandle) as Data.VO.Settings.TransactionVO).MovementType == MovementTypes.JMEntryVouchers)
            {
                new AccountsProj.Accounts.frmEntryVoucher().VoucherShowDialog(AppHelper.Id);
            }
            else if ((_recycleBin.gvRecycleBin.GetRow(_recycleBin.gvRecycleBin.FocusedRowHandle) as Data.VO.Settings.TransactionVO).MovementType == MovementTypes.JMReceiptVouchers)
            {
                new AccountsProj.Accounts.frmVoucher().VoucherShowDialog(VoucherVO.VoucherKinds.Receipt, AppHelper.Id);
            }
            else if ((_recycleBin.gvRecycleBin.GetRow(_recycleBin.gvRecycleBin.FocusedRowHandle) as Data.VO.Settings.TransactionVO).MovementType == MovementTypes.JMPaymentVouchers)
            {
                new AccountsProj.Accounts.frmVoucher().VoucherShowDialog(VoucherVO.VoucherKinds.Payment, AppHelper.Id);
            }

            else if ((_recycleBin.gvRecycleBin.GetRow(_recycleBin.gvRecycleBin.FocusedRowHandle) as Data.VO.Settings.TransactionVO).MovementType == MovementTypes.ISPurchase)
            {
                new AccountsProj.Store.frmInvoice().InvoiceShow(InvoiceVO.Kinds.Purchase, invoiceId: AppHelper.Id);
            }
            else if ((_recycleBin.gvRecycleBin.GetRow(_recycleBin.gvRecycleBin.FocusedRowHandle) as Data.VO.Settings.TransactionVO).MovementType == MovementTypes.ISSales)
            {
                new AccountsProj.Store.frmInvoice().InvoiceShow(InvoiceVO.Kinds.Sales, invoiceId: AppHelper.Id);
            }
            else if ((_recycleBin.gvRecycleBin.GetRow(_recycleBin.gvRecycleBin.FocusedRowHandle) as Data.VO.Settings.TransactionVO).MovementType == MovementTypes.ISReturnPurchase)
            {
                new AccountsProj.Store.frmInvoice().InvoiceShow(InvoiceVO.Kinds.ReturnPurchase, invoiceId: AppHelper.Id);
            }
            else if ((_recycleBin.gvRecycleBin.GetRow(_recycleBin.gvRecycleBin.FocusedRowHandle) as Data.VO.Settings.TransactionVO).MovementType == MovementTypes.ISReturnSales)
            {
                new AccountsProj.Store.frmInvoice().InvoiceShow(InvoiceVO.Kinds.ReturnSales, invoiceId: AppHelper.Id);
            }
            else if ((_recycleBin.gvRecycleBin.GetRow(_recycleBin.gvRecycleBin.FocusedRowHandle) as Data.VO.Settings.TransactionVO).MovementType == MovementTypes.ISOrder)
            {
                new AccountsProj.Store.frmInvoice().InvoiceShow(InvoiceVO.Kinds.Orders, invoiceId: AppHelper.Id);
            }

        }

        private async Task beginEdit()
        {
            if (AppServer.AppCode.AppHelper.RightToLeft == true)
            {
                // In right-to-left mode every filter control moves to ControlLeftShift except the
                // users label, whose Left is computed from the English text before it is replaced;
                // with the design sizes, 139 + 41 + 5 ("Users") gives 185.
                foreach (Control item in navBarGroupControlContainer1.Controls)
                {
                    if (item.Name.Equals("lUsers"))
                    {
                        item.Left = cbUsers.Width + item.Width + item.Text.Length;
                        item.Text = "المستخدمين";
                    }
                    else
                        item.Left = AppServer.AppCode.AppHelper.ControlLeftShift;

                }
            }

            DevExpress.XtraEditors.Controls.CheckedListBoxItem lstItem;
            // Each user becomes an unchecked item showing the name, with the Id in Tag for
            // refreshGrid to read back.
            var users = await _fdm.GetAllUsersForSearch();
            foreach (Data.UserVO _item in users)
            {
                lstItem = new DevExpress.XtraEditors.Controls.CheckedListBoxItem();
                lstItem.Description = _item.Name;
                lstItem.Tag = _item.Id;
                lstItem.CheckState = CheckState.Unchecked;
                cbUsers.Properties.Items.Add(lstItem);
            }

            cbVoucherKind.DataSourceEnum(typeof(VoucherVO.VoucherKinds));
            cbInvoiceKind.DataSourceEnum(typeof(InvoiceVO.Kinds));
            // The default search window starts three months before now, at the current time of
            // day.
            dtFrom.DateTime = DateTime.Now.AddMonths(-3);
            cbCurrency.DataSourceIList(await _fdm.GetCurrencies());
        }
        /// <summary>
        /// Hides btnAdd and inserts Restore at index 1 and SelectAll at index 5; the second index
        /// counts the Restore button already inserted, and both names must match the cases in
        /// tsRecycleBin_ItemClicked.
        /// </summary>
        private void tsRecycleBinButton()
        {
            tsRecycleBin.Items["btnAdd"].Visible = false;

            ToolStripButton btn = new ToolStripButton();
            btn.Text = "Restore";
            // Language here follows the form's RightToLeft, while beginEdit checks
            // AppHelper.RightToLeft.
            if (this.RightToLeft == RightToLeft.Yes)
            {
                btn.Text = "استرجاع";
            }
            btn.Name = "btnRestore";
            btn.TextImageRelation = TextImageRelation.ImageAboveText;
            btn.ImageTransparentColor = System.Drawing.Color.Magenta;
            btn.Image = global::AppServer.Properties.Resources.twitter_loading;

            tsRecycleBin.Items.Insert(1, btn);

            ToolStripButton btnSelectAll = new ToolStripButton();
            btnSelectAll.Text = "SelectAll";
            if (this.RightToLeft == RightToLeft.Yes)
            {
                btnSelectAll.Text = "تحديد الكل";
            }
            btnSelectAll.Name = "btnSelectAll";
            btnSelectAll.TextImageRelation = TextImageRelation.ImageAboveText;
            btnSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSelectAll.Image = global::AppServer.Properties.Resources.check2;

            tsRecycleBin.Items.Insert(5, btnSelectAll);
        }

        /// <summary>
        /// Lays out the panel by hand beside the nav bar, leaving a margin of 2% of the form width;
        /// with a 1000-pixel form and a 270-pixel nav bar the panel is 1000 - 270 - 20 = 710 wide,
        /// and its height is the form height minus the toolstrip.
        /// </summary>
        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            navBarControl.Left = 0;
            panelRecycleBin.Width = this.Width - navBarControl.Width - Convert.ToInt16(this.Width * 0.02);
            panelRecycleBin.Left = navBarControl.Right;
            panelRecycleBin.Height = this.Height - tsRecycleBin.Height;
        }

        /// <summary>
        /// The picked branch goes straight into _search and takes effect at the next refresh; the
        /// as-cast stores null if the selection is not a BranchVO.
        /// </summary>
        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            _search.Branch = (sender as WinControls.WinButtonEdit).ShowEntitySelect(Data.VO.Commons.SearchKinds.WhBranch) as Data.VO.Commons.BranchVO;
        }
    }
}
