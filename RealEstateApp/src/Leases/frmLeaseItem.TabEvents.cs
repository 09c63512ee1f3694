/*
 * Event handlers behind the lease editor's tabs: payments and cheque vouchers, lease account
 * pickers, property and management taxes, voucher notes, multiple units, orders, invoices and
 * additional fees. Most handlers read the focused row of a DevExpress grid, call the shared `_fdm`
 * data service or a helper class, then update the in-memory `_lease` and refresh the affected
 * grid. Pick dialogs return their choice through the static `AppHelper.Obj`, and voucher ids go
 * through `AppHelper.Id`, so each read must follow its dialog directly. Payment edit and delete
 * depend on `getFocusedGrid` having recorded which grid was clicked last. Tax edits flow through
 * `readLeasePropertyTax`, `readLeaseManagementTax` and `tbTax_Leave`, which write `_lease` and
 * then call `getRealOnlyValues`.
 */
using AccountsProj.Accounts;
using AccountsProj.Common;
using AccountsProj.Orders;
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Data.VO;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.Maintenance;
using Data.VO.RealEstate;
using Data.VO.School;
using Data.VO.Store;
using FDM;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using DevExpress.XtraBars.Navigation;
using Data.VO.HR;
using DevExpress.XtraGrid.Views.Grid;

namespace RealEstateApp.Leases
{
    public partial class frmLeaseItem : AppFormBase
    {
        async void tabPaneLease_SelectedPageChanged(object sender, SelectedPageChangedEventArgs e)
        {
            // Payments are reloaded only when the payments page is chosen. Every page change still
            // ends pending edits and fills in the default voucher notes.
            if (tabPaneLease.SelectedPage == tabPayments)
                await gvPaymentsRefresh();

            await endEdit();

            getEntryVoucherNote();
        }

        async void btnEditPayment_Click(object sender, EventArgs e)
        {
            try
            {
                Guid voucherId;
                // Clicking this button takes focus away from the grids, so the flags saved by
                // getFocusedGrid decide the source row. If neither grid was clicked first, nothing
                // opens.
                if (gcVoucherChequeIsFocused)
                {
                    voucherId = ((VoucherChequeVO)gvVoucherCheque.GetRow(gvVoucherCheque.FocusedRowHandle)).VoucherMain.Id;
                }
                else if (gcPaymentsIsFocused)
                {
                    voucherId = ((VoucherVO)gvPayments.GetRow(gvPayments.FocusedRowHandle)).Id;
                }
                else
                    return;

                var voucher = new frmVoucher();

                voucher.VoucherShowDialog(VoucherVO.VoucherKinds.Unlimited
                    , voucherId: voucherId
                    , isDialog: true
                    );

                // frmVoucher.Voucher is static and holds what the dialog returned. It is null when
                // nothing came back.
                if (frmVoucher.Voucher == null)
                    return;

                if (frmVoucher.Voucher != default)
                {
                    // The edited voucher is swapped in by Id. Single throws if the Id is missing
                    // or repeated, and the empty catch below then skips the refresh.
                    _lease.Vouchers.Remove(_lease.Vouchers.Single(o => o.Id == frmVoucher.Voucher.Id));
                    _lease.Vouchers.Add(frmVoucher.Voucher);
                    await gvPaymentsRefresh();
                }
            }
            catch (Exception)
            {
            }
        }

        async void btnDeletePayment_Click(object sender, EventArgs e)
        {

            try
            {
                // The helper returning true ends the handler. Removal only runs when it returns
                // false.
                if (AppHelper.GetResultDialogResultDelete())
                {
                    return;
                }

                string msg = "";
                VoucherVO voucher;

                if (gcVoucherChequeIsFocused)
                {
                    // A cheque row stands for its parent voucher, so the parent is recycled and
                    // the cheque row is removed from the local cheque list.
                    voucher = ((VoucherChequeVO)gvVoucherCheque.GetRow(gvVoucherCheque.FocusedRowHandle)).VoucherMain;
                    msg = await _fdm.RemoveToRecycle(voucher);
                    voucherChequeList.Remove((VoucherChequeVO)gvVoucherCheque.GetRow(gvVoucherCheque.FocusedRowHandle));
                }
                else if (gvPayments.FocusedRowHandle >= 0)
                {
                    voucher = (VoucherVO)gvPayments.GetRow(gvPayments.FocusedRowHandle);
                    msg = await _fdm.RemoveToRecycle(voucher);
                    _lease.Vouchers.Remove(voucher);

                }
                else
                    return;

                await gvPaymentsRefresh();

                // The message returned by the server is shown even when the grid refresh above has
                // already run.
                AppHelper.ShowMessage(this, msg);

            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        void gvPayments_Click(object sender, EventArgs e)
        {
            getFocusedGrid();
        }

        void gvVoucherCheque_Click(object sender, EventArgs e)
        {
            getFocusedGrid();
        }

        void stbTenantAccount_SizeChanged(object sender, EventArgs e)
        {

        }

        void stbLeaseAccount_SelectClick(object sender, EventArgs e)
        {
            // The accounts dialog leaves its choice in AppHelper.Obj. A non-account or empty
            // result becomes null through `as`, which clears the chosen lease account.
            new AccountsProj.Common.frmAccountingShow(frmAccountingShow.Kinds.Accounts).ShowDialog();

            // One handler serves many account pickers, and the sender's Name selects the lease
            // field. A picker not listed here still reaches setAccountName without changing
            // `_lease`.
            if (((WinControls.WinButtonEdit)sender).Name == stbPropertyOwnerAccount.Name)
            {
                _lease.PropertyOwner = AppHelper.Obj as AccountVO;
            }

            else if (((WinControls.WinButtonEdit)sender).Name == stbPropertyRevenueAccount.Name)
            {
                _lease.PropertyRevenue = AppHelper.Obj as AccountVO;
            }

            else if (((WinControls.WinButtonEdit)sender).Name == stbUnearnedRevenueAccount.Name)
            {
                _lease.UnearnedRevenue = AppHelper.Obj as AccountVO;


            }

            else if (((WinControls.WinButtonEdit)sender).Name == stbTenantInsuranceAccount.Name)
            {
                _lease.InsuranceAccount = AppHelper.Obj as AccountVO;

            }

            else if (((WinControls.WinButtonEdit)sender).Name == stbManagementRevenueAccount.Name)
            {
                _lease.ManagementRevenue = AppHelper.Obj as AccountVO;


            }

            else if (((WinControls.WinButtonEdit)sender).Name == stbOtherFeeAccount.Name)
            {

                _lease.OtherFeeAccount = AppHelper.Obj as AccountVO;


            }

            else if (((WinControls.WinButtonEdit)sender).Name == stbPropertyTaxAccount.Name)
            {

                _lease.PropertyTaxAccount = AppHelper.Obj as AccountVO;


            }

            else if (((WinControls.WinButtonEdit)sender).Name == stbManagementTaxAccount.Name)
            {

                _lease.ManagementTaxAccount = AppHelper.Obj as AccountVO;


            }

            setAccountName();
        }

        /// <summary>
        /// Keeps the two flags exclusive. When neither grid has focus, the earlier flags stay as
        /// they were.
        /// </summary>
        void getFocusedGrid()
        {
            if (gcVoucherCheque.IsFocused)
            {
                gcVoucherChequeIsFocused = gcVoucherCheque.IsFocused;
                gcPaymentsIsFocused = false;
            }
            else if (gcPayments.IsFocused)
            {
                gcPaymentsIsFocused = gcPayments.IsFocused;
                gcVoucherChequeIsFocused = false;
            }
        }

        async void lEntryVoucherInfo_DoubleClick(object sender, EventArgs e)
        {
            // An unsaved voucher has an empty Id, so it is found by code within its voucher
            // property. The id goes through AppHelper.Id before the entry voucher dialog opens.
            AppHelper.Id = _lease.EntryVoucher.Id != Guid.Empty ? _lease.EntryVoucher.Id : await _fdm.GetVoucherIdByCode(_lease.EntryVoucher.Code, _lease.EntryVoucher.VoucherProperty.Id);

            new frmEntryVoucher().VoucherShowDialog(AppHelper.Id);
        }

        async Task LoadRealEstateTax(RealEstateUnitVO realEstateUnit)
        {
            // A unit without a real estate record leaves the lease taxes as they are.
            if (realEstateUnit == null || realEstateUnit.RealEstate == null)
            {
                return;
            }

            await readLeasePropertyTax(realEstateUnit.RealEstate.PropertyTax);

            await readLeaseManagementTax(realEstateUnit.RealEstate.ManagementTax);
            // Refreshes the tax boxes once more after both tax reads have set their accounts.
            readTaxSelectionBoxes();
        }

        async void lCheckOutNote_Click(object sender, EventArgs e)
        {
            // A lease with no check-out voucher does nothing on click.
            if (_lease.EntryVoucherCheckOut == null)
                return;

            AppHelper.Id =
            _lease.EntryVoucherCheckOut.Id != Guid.Empty ? _lease.EntryVoucherCheckOut.Id : await _fdm.GetVoucherIdByCode(_lease.EntryVoucherCheckOut.Code, _lease.EntryVoucherCheckOut.VoucherProperty.Id);

            new frmEntryVoucher().VoucherShowDialog(AppHelper.Id);
        }

        void readTaxSelectionBoxes()
        {
            // Copies only names and the refund flag to the controls. Percentages and amounts are
            // written elsewhere.
            cbTaxRefund.Checked = _lease.IsTaxRefund;

            stbPropertyTax.Text = _lease.PropertyTax?.Name;
            stbPropertyTaxAccount.Text = _lease.PropertyTaxAccount?.Name;
            stbManagementTax.Text = _lease.ManagementTax?.Name;
            stbManagementTaxAccount.Text = _lease.ManagementTaxAccount?.Name;
        }

        async void stbPropertyTax_SelectClick(object sender, EventArgs e)
        {
            // ShowEntitySelect returns null on cancel, and a cancel leaves the current tax
            // untouched.
            var propertyTax = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Tax) as TaxVO;
            if (propertyTax != null)
            {
                await readLeasePropertyTax(propertyTax);
            }
        }

        /// <summary>
        /// Read Lease property tax values
        /// </summary>
        /// <param name="propertyTax"></param>
        async Task readLeasePropertyTax(TaxVO propertyTax)
        {

            // The account is written before the null check. A null tax therefore clears
            // PropertyTaxAccount but keeps the existing PropertyTax and percentage.
            _lease.PropertyTaxAccount = propertyTax?.AccountTax;
            readTaxSelectionBoxes();

            if (propertyTax == null)
            {
                return;
            }

            _lease.PropertyTax = propertyTax;

            // The tax percentage overwrites any value typed into the percentage box, for example 5
            // replaces a typed 7, before the dependent values are recalculated.
            tbPropertyTaxPercentage.Text = AppHelper.ConvertToString(propertyTax.PercentageTax);
            _lease.PropertyTaxPercentage = propertyTax.PercentageTax;

            await getRealOnlyValues();
        }

        async void stbManagementTax_SelectClick(object sender, EventArgs e)
        {
            var managementTax = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Tax) as TaxVO;
            if (managementTax != null)
            {
                await readLeaseManagementTax(managementTax);
            }
        }

        async Task readLeaseManagementTax(TaxVO managementTax)
        {
            // Unlike the property tax path, a null management tax changes nothing, including its
            // account.
            if (managementTax == null)
            {
                return;
            }

            _lease.ManagementTax = managementTax;
            _lease.ManagementTaxAccount = managementTax?.AccountTax;
            readTaxSelectionBoxes();

            // The management percentage goes only to the lease and is not written to a text box
            // here.
            _lease.ManagementTaxPercentage = managementTax.PercentageTax;

            await getRealOnlyValues();
        }

        async void tbTax_Leave(object sender, EventArgs e)
        {
            // The branch is chosen by the control's Name string, so renaming one of these text
            // boxes silently skips its update. Unparsed text is left to AppHelper.ConvertDecimal.
            if ((sender as WinTextBox).Name == "tbPropertyTaxPercentage")
            {
                _lease.PropertyTaxPercentage = AppHelper.ConvertDecimal(tbPropertyTaxPercentage.Text);
            }
            else if ((sender as WinTextBox).Name == "tbPropertyTaxAmount")
            {
                _lease.PropertyTaxAmount = AppHelper.ConvertDecimal(tbPropertyTaxAmount.Text);
                // Typing an amount sets the matching percentage to 0, so the lease carries the
                // typed amount with a zero percentage when getRealOnlyValues runs.
                _lease.PropertyTaxPercentage = 0;
            }
            else if ((sender as WinTextBox).Name == "tbManagementTaxPercentage")
            {
                _lease.ManagementTaxPercentage = AppHelper.ConvertDecimal(tbManagementTaxPercentage.Text);
            }
            else if ((sender as WinTextBox).Name == "tbManagementTaxAmount")
            {
                _lease.ManagementTaxAmount = AppHelper.ConvertDecimal(tbManagementTaxAmount.Text);
                _lease.ManagementTaxPercentage = 0;
            }

            await getRealOnlyValues();
        }

        void tbTax_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyCode also matches Enter with modifiers. The async Leave handler is started
            // without waiting for it.
            if (e.KeyCode == Keys.Enter)
            {
                tbTax_Leave(sender, e);
            }
        }

        void getEntryVoucherNote()
        {
            // An existing note, typed or generated, is never overwritten.
            if (!string.IsNullOrEmpty(tbEntryVoucherNote.Text))
            {
                return;
            }

            if (_lease.RealEstateUnit == null)
            {
                return;
            }

            // The right-to-left branch builds the same fields in localized wording. Its check-out
            // note is built from the entry note.
            if (AppHelper.RightToLeft)
            {
                tbEntryVoucherNote.Text = $": كود العقد {_lease.Code}, : كود الوحدة {_lease.RealEstateUnit.Code}" +
                                          $", اسم الوحدة:  {_lease.RealEstateUnit.Name}, اسم المستأجر: {_lease.Tenant?.Name}";

                tbCheckOutNote.Text = " بيان إنهاء العقد" + tbEntryVoucherNote.Text;
                return;
            }

            tbEntryVoucherNote.Text = $" Lease Code {_lease.Code}, Unit Code {_lease.RealEstateUnit.Code}" +
                                      $", Unit Name {_lease.RealEstateUnit.Name}, Tenant Name {_lease.Tenant?.Name}";

            // The check-out note is the entry note with a prefix. For lease code L1 and unit U2 it
            // starts "Check Out Note : Lease Code L1, Unit Code U2".
            tbCheckOutNote.Text = "Check Out Note :" + tbEntryVoucherNote.Text;


        }

        //*MultiUnits*//
        async void btnUnitsAdd_Click(object sender, EventArgs e)
        {
            // The selection dialog runs first. LeaseHelper.AddUnit then adds the chosen unit to
            // the lease and the units grid.
            ShowFormDialog<frmLeaseSelect>();

            await LeaseHelper.AddUnit(gcUnits, _lease, _fdm);
        }
        void cbIsMultiUnits_CheckedChanged(object sender, EventArgs e)
        {
            // One checkbox drives both the group expansion and the units panel, and the grid is
            // rebound to the lease's unit list each time.
            navBarGroup1.Expanded = pcUnits.Enabled = cbIsMultiUnits.Checked;

            gcUnits.DataSource = _lease.LeaseUnits;
        }

        void btnUnitsDelete_Click(object sender, EventArgs e)
        {
            // The helper gets the grid, view and lease by ref, so it can replace any of them.
            LeaseHelper.DeleteUnit(ref gvUnits, ref gcUnits, ref _lease);
        }

        /// ***** Orders Index

        async void BtnAddOrder_Click(object sender, EventArgs e)
        {
            await OrderHelper.OrderAdd(_lease, gvOrderIndex, _fdm);

        }

        async void BtnDeleteOrder_Click(object sender, EventArgs e)
        {

            try
            {
                // Anything other than Yes cancels the delete.
                if (AppHelper.ConfirmBeforeDeleted() != DialogResult.Yes)
                {
                    return;
                }

                string msg = await OrderHelper.OrderDelete(gvOrderIndex, _fdm);

                AppHelper.ShowMessage(this, msg);

                // The order index grid is reloaded after the server message is shown.
                gvOrderIndexRefresh();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }



        }

        async void GvOrderIndex_DoubleClick(object sender, EventArgs e)
        {
            await OrderHelper.OrderEdit(gvOrderIndex);
        }

        //*****Invoices
        //************************************//

        async void BtnInvoiceAdd_Click(object sender, EventArgs e)
        {
            try
            {
                InvoicePropertiesVO invoiceProperty = null;
                _realEstateSetting = await _fdm.GetRealEstateSetting();

                // The invoice property comes from the real estate setting when one exists,
                // otherwise from the first lease order's order property. With neither, null is
                // passed on.
                if (_realEstateSetting != null)
                {
                    invoiceProperty = _realEstateSetting.InvoiceProperty;
                }
                else if (_realEstateSetting == null && _lease.LeaseOrders != null && _lease.LeaseOrders.Count > 0)
                {
                    invoiceProperty = _lease.LeaseOrders[0].LeaseOrder.OrderProperty.InvoiceProperty;
                }

                await InvoiceHelper.InvoiceAdd(_lease, gvInvoices, _fdm, invoiceProperty);

                gvInvoiceRefresh();
            }
            catch (Exception ex)
            {

                AppHelper.ShowException(this, ex);
            }
        }

        async void BtnInvoiceDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (AppHelper.ConfirmBeforeDeleted() != DialogResult.Yes)
                {
                    return;
                }

                InvoiceVO invoice = (InvoiceVO)gvInvoices.GetRow(gvInvoices.FocusedRowHandle);
                // A second, invoice-specific confirmation runs after the general one and before
                // the invoice goes to the recycle bin.
                await invoice.ShowDeleteConfirm();

                string msg = await _fdm.RemoveInvoiceToRecycle(invoice);

                AppHelper.ShowMessage(this, msg);

                gvInvoiceRefresh();
            }
            catch (Exception ex)
            {

                AppHelper.ShowException(this, ex);
            }
        }

        void cbTaxRefund_CheckedChanged(object sender, EventArgs e)
        {
            // The check-out edit is started before the tax refund is recalculated.
            beginEditCheckOut();

            taxRefundCalculation();
        }

        async void gvInvoices_DoubleClick(object sender, EventArgs e)
        {
            // Opens the focused invoice with this lease as its context.
            await InvoiceHelper.InvoiceEdit(gvInvoices, true, null, _lease);
        }
        
        void btnAddAddationalFees_Click(object sender, EventArgs e)
        {
            addAddationalFees(true);
        }

        void addAddationalFees(bool IsAdd = false)
        {
            try
            {
                // The picker lists HR dictionary entries of the additional-fee kind and returns
                // its choice in AppHelper.Obj.
                var addFees = new frmServerSelect(SearchKinds.HRDictionary
                , HRDictionaryVO.EntityKinds.RealEstateAdditionalFees, AccountVO.NodeTypes.None);

                addFees.ShowDialog();
                HRDictionaryVO fees = AppHelper.Obj as HRDictionaryVO;
                if (fees != null)
                {
                    // The add button passes a null index. The Enter-key path passes the focused
                    // row's data-source index, which differs from the view index when the grid is
                    // sorted or filtered.
                    int? indexRow = IsAdd ? null : gvAddationalFees.GetDataSourceRowIndex(gvAddationalFees.FocusedRowHandle);
                    // The list returned by the service is bound as the new grid data source.
                    gcAddationalFees.DataSource = _fdm.AddAddationalFees(gvAddationalFees.DataSource as IList<LeaseAdditionalFeeVO>, fees, indexRow);
                    gvAddationalFees.RefreshData();
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }

        }

        void btnDeleteAddationalFees_Click(object sender, EventArgs e)
        {
            // An empty grid has no row to delete, so the handler stops before reading the focused
            // row.
            if (gvAddationalFees.RowCount == 0)
                return;

            LeaseAdditionalFeeVO addationalFees = (LeaseAdditionalFeeVO)gvAddationalFees.GetRow(gvAddationalFees.FocusedRowHandle);
            // The fee name is shown in the prompt. A true result keeps the row.
            if (AppHelper.GetResultDialogResultDelete(addationalFees.AdditionalFee.Name))
            {
                return;
            }

            (gvAddationalFees.DataSource as IList<LeaseAdditionalFeeVO>).Remove(addationalFees);
            // The row is removed from the bound list in memory only. The refresh shows the change
            // in the grid.
            gvAddationalFees.RefreshData();
        }

        void GvInvoices_RowStyle(object sender, RowStyleEventArgs e)
        {
            InvoiceHelper.GridViewInvoices_RowStyle(e, ref gvInvoices);
        }

        void tbChargeDays_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Only keystrokes in the focused box count, so code that sets the text does not
                // rescale the charge.
                if (!tbChargeDays.Focused || string.IsNullOrEmpty(tbChargeDays.Text))
                    return;
                // The base charge is captured once. For example, a base of 50 with 3 days gives
                // 150, and 0 days restores 50. A base of 0 is read again on each change.
                if (_otherCharge == 0) //save value in _otherCharges first time  
                    _otherCharge = Convert.ToDecimal(tbOtherCharge.Text);

                decimal chargeDays = Convert.ToDecimal(tbChargeDays.Text);
                if (chargeDays > decimal.Zero)
                {
                    tbOtherCharge.Text = $"{chargeDays * _otherCharge}";
                }
                else
                    tbOtherCharge.Text = Convert.ToString(_otherCharge);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// A null lease or one with an empty Id opens the form in new-lease mode.
        /// </summary>
        public void Show(ref LeaseVO newLease, bool isDialog = true)
        {
            if (newLease == null || newLease.Id == Guid.Empty)
                _isNew = true;

            base.OpenForm(this, isDialog);

            // After OpenForm returns, the caller's reference is replaced with the form's lease
            // once that lease has an Id.
            if (_lease.Id != Guid.Empty)
                newLease = _lease;

        }

        //Addational Fees 
        async void btnCreateAdditionalFeeInvoice_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvAddationalFees.RowCount == 0)
                {
                    return;
                }

                // Disabled while the request runs so repeated clicks cannot start a second invoice
                // creation. The finally block always enables it again.
                btnCreateAdditionalFeeInvoice.Enabled = false;

                string msg = string.Empty;
                (_lease, msg) = await _fdm.CreateAdditionalFeeInvoice(_lease, gvAddationalFees.DataSource as IList<LeaseAdditionalFeeVO>);

                AppHelper.ShowMessage(this, msg);
                gcAdditionalFeesInvoiceList.DataSource = _lease.AdditionalFeeInvoiceList;
                gvAdditionalFeesInvoiceList.RefreshData();
                gvAddationalFees.RefreshData();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
            finally
            {
                btnCreateAdditionalFeeInvoice.Enabled = true;
            }

        }

        async void gvAddationalFees_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // Cases match the column Name. Only the two amount columns start a recalculation,
                // and edits to other columns are ignored.
                switch (e.Column.Name)
                {
                    case "Amount":
                        var leaseAdditionalFee = (LeaseAdditionalFeeVO)gvAddationalFees.GetRow(e.RowHandle);
                        if (leaseAdditionalFee == null)
                            return;

                        // The amount edit and the tax-inclusive edit call different service
                        // methods. Each updates the same fee row.
                        await _fdm.CalculateAdditionalFeeAmount(leaseAdditionalFee);

                        break;

                    case "AmountIncludeTax":
                        var leaseAdditionalFeeIncludeTax = (LeaseAdditionalFeeVO)gvAddationalFees.GetRow(e.RowHandle);
                        if (leaseAdditionalFeeIncludeTax == null)
                            return;

                        await _fdm.CalculateAdditionalFeeAmountIncludeTax(leaseAdditionalFeeIncludeTax);
                        break;

                    default:
                        break;
                }

            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        void gvAddationalFees_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData must equal Enter exactly, so Enter with Shift or Ctrl does nothing here.
            if (e.KeyData == Keys.Enter)
            {
                switch (gvAddationalFees.FocusedColumn.Name)
                {
                    // Enter in a fee name or code cell reopens the fee picker for the focused row.
                    // Enter in the account cell opens the account picker.
                    case "AdditionalFee.Name":
                    case "AdditionalFee.Code":
                        addAddationalFees();
                        break;
                    case "Account.Name":
                        SelectAddationalFeesAccount();
                        break;
                    default:
                        break;
                }
            }
        }


        void SelectAddationalFeesAccount()
        {
            try
            {
                if (gvAddationalFees.RowCount == 0)
                    return;
                var addationalFees = gvAddationalFees.GetRow(gvAddationalFees.FocusedRowHandle) as LeaseAdditionalFeeVO;
                // An account can only be set on a row that already has a fee.
                if (addationalFees == null || addationalFees.AdditionalFee == null)
                    return;

                // A cancelled selection returns null and keeps the row's current account.
                var account = ShowEntitySelect<AccountVO>(SearchKinds.UniqueCode);
                if (account == null)
                    return;
                addationalFees.Account = account;
                gvAddationalFees.RefreshData();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        async void btnDeleteAdditionalFeeInvoice_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvAdditionalFeesInvoiceList.RowCount == 0)
                    return;

                // Disabled before the confirmation. The finally block enables it again even when
                // the user answers No or no row is found.
                btnDeleteAdditionalFeeInvoice.Enabled = false;

                // Only an explicit No cancels, so other dialog results go on to the delete.
                if (AppHelper.ConfirmBeforeDeleted() == DialogResult.No)
                    return;

                AdditionalFeeInvoiceVO additionalFeeInvoice = (AdditionalFeeInvoiceVO)gvAdditionalFeesInvoiceList.GetRow(gvAdditionalFeesInvoiceList.FocusedRowHandle);
                if (additionalFeeInvoice == null)
                    return;

                string msg = string.Empty;
                msg = await _fdm.DeleteAdditionalFeeInvoice(_lease, additionalFeeInvoice);

                AppHelper.ShowMessage(this, msg);
                // The list grid is rebound to the lease's invoice list after the service call, and
                // the fees grid is refreshed with it.
                gcAdditionalFeesInvoiceList.DataSource = _lease.AdditionalFeeInvoiceList;
                gvAdditionalFeesInvoiceList.RefreshData();
                gvAddationalFees.RefreshData();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
            finally
            {
                btnDeleteAdditionalFeeInvoice.Enabled = true;
            }

        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer components before the base form is disposed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
