/*
 * Drives a lease editing form: toolbar commands for save, create, check-out, renew, delete and
 * record navigation, plus handlers that recompute dates, day counts, rental value and accounting
 * amounts as the user edits. Most edits lead to getRealOnlyValues, often through leaseCalculation.
 * It parses the fee boxes into the shared _lease object, writes the lease's derived totals back to
 * display boxes and recalculates earned, unearned and tax amounts. Handlers check that their own
 * control has focus, so values the code writes into boxes and pickers don't start another
 * recalculation. Payments come from a voucher dialog, are appended to _lease.Vouchers, and
 * gvPaymentsRefresh then rebinds the grids and reruns the totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraBars.Navigation;
using Data;
using Data.DAO;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.RealEstate;
using Data.VO.Settings;
using Data.VO.Store;
using FDM;
using FDM.Accounts;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.Commons.Messages;
using AccountsProj.Common;
using AccountsProj.Accounts;
using RealEstateApp.Common;
using Data.VO.School;
using Data.CommonMethods;

namespace RealEstateApp.Leases;

public partial class frmLeaseItem : AppFormBase {
    #region ToolStrip Buttons Click
    /// <summary>
    /// Dispatches on the clicked item's Name; a name not listed does nothing. Save and create await
    /// endEdit before persisting, and navigation replaces _lease and then calls beginEdit to reload
    /// the form.
    /// </summary>
    async void tsLeaseItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
        switch (e.ClickedItem.Name) {
            case "btnExit":
                Close();
                break;

            case "btnSave":
                await endEdit();
                await Persist().TaskMonitor(this);
                break;

            case "btnLeaseCreate":
                await endEdit();
                await createLease().TaskMonitor(this);
                break;

            case "btnCheckOut":
                // Check-out runs only after the user confirms. CheckOutLease is async void and is
                // not awaited, so this case returns before the check-out completes.
                if (LeaseHelper.IsToBeCheckOut(_lease) == DialogResult.Yes) {
                    await endEdit();
                    CheckOutLease();
                }
                break;

            case "btnRenew":
                try {
                    // Renew replaces _lease with a clone, reopens the controls for editing and
                    // reloads; any failure along the way is shown to the user rather than
                    // propagated.
                    await copyPreviousLease().TaskMonitor(this);
                    enableControls();
                    await beginEdit().TaskMonitor(this);
                } catch (Exception ex) {
                    AppHelper.ShowException(this, ex);
                }
                break;

            case "btnDelete":
                if (_lease == null) return;
                try {
                    // The form closes only after a confirmed delete, once the server's result
                    // message has been shown.
                    if (LeaseHelper.IsToBeDeleted(_lease) == DialogResult.Yes) {
                        string result = await _fdm.Delete(_lease);
                        AppHelper.ShowMessage(this, result);
                        Close();
                    }
                } catch (Exception ex) {
                    AppHelper.ShowException(this, ex);
                }
                break;

            case "btnPrint":
                // Print only records the current lease in currentObj.
                currentObj = _lease;
                break;

            case "btnWhatsapp":
                frmWhatsAppMessage whatsApp = new();
                // A lease without a tenant passes a null phone number to the WhatsApp form.
                whatsApp.ShowWhatsAppForm(_lease.Tenant?.CellPhone);
                break;

            case "btnFirst":
                _lease = await _fdm.GetFirstLease().TaskMonitor(this);
                await beginEdit();
                break;

            case "btnNext":
                if (_lease == null) return;
                // Next and previous step the lease Number by one (e.g. 12 becomes 13 or 11) and
                // load whatever the server returns for that number.
                _lease = await _fdm.GetLeaseByNumber(_lease.Number + 1).TaskMonitor(this);
                await beginEdit();
                break;

            case "btnPrevious":
                if (_lease == null) return;
                _lease = await _fdm.GetLeaseByNumber(_lease.Number - 1).TaskMonitor(this);
                await beginEdit();
                break;

            case "btnLast":
                _lease = await _fdm.GetLastLease().TaskMonitor(this);
                await beginEdit();
                break;
        }
    }
    #endregion methods

    #region controls

    /// <summary>
    /// Puts the form into the editable state of a lease that is not yet created. It hides the
    /// check-out page and the entry voucher label, disables check-out and renew, and enables
    /// create.
    /// </summary>
    void enableControls() {
        panelTabCkeckOut.Enabled = true;
        groupRealEstateUnit.Enabled = true;
        groupTenant.Enabled = true;
        groupLease.Enabled = true;
        paneltabAccounts.Enabled = true;
        pcUnits.Enabled = true;
        tabCkeckOut.PageVisible = false;
        tsLeaseItem.Items["btnCheckOut"].Enabled = false;
        tsLeaseItem.Items["btnRenew"].Enabled = false;
        cbLeaseRentalKind.Enabled = true;
        stbRealEstateUnit.Enabled = true;
        stbRealEstateBuilding.Enabled = true;
        stbLeaseTenant1.Enabled = true;
        tsLeaseItem.Items["btnLeaseCreate"].Enabled = true;
        cbLeaseType.Enabled = true;
        lEntryVoucherInfo.Visible = false;
        Refresh();
    }
    async Task copyPreviousLease() {
        // AppHelper.Id is cleared before the clone is requested, and _lease then points at the
        // clone.
        AppHelper.Id = Guid.Empty;
        _lease = await _fdm.LeaseClone(_lease);

    }
    #endregion methods

    #region Check Out
    /// <summary>
    /// The toolbar changes only after the server check-out succeeds: renew is enabled, while save
    /// and check-out are disabled. On an exception the buttons keep their state and the error is
    /// shown.
    /// </summary>
    async void CheckOutLease() {
        string result = "";
        try {
            result = await _fdm.CheckOutLease(_lease);
            showEntryVoucherCheckOutInfo();
            tsLeaseItem.Items["btnRenew"].Enabled = true;
            tsLeaseItem.Items["btnSave"].Enabled = false;
            tsLeaseItem.Items["btnCheckOut"].Enabled = false;
            AppHelper.ShowMessage(this, result);
        } catch (Exception ex) {
            AppHelper.ShowException(this, ex);
        }
    }

    #endregion

    #region Create Lease

    async Task createLease() {
        string result = "";
        try {
            // The cached unearned amount is reset so that getRealOnlyValues fetches it again
            // before the lease is sent for creation.
            unearnedRevenueAmount = 0;
            await getRealOnlyValues();
            _lease.EntryVoucherNote = tbEntryVoucherNote.Text;
            result = await _fdm.CreateLease(_lease);
            AppHelper.ShowMessage(this, result);
            Close();
        } catch (Exception ex) {
            // The form stays open on failure; only a successful create closes it.
            RepositoryBase.Evict(_lease);
            AppHelper.ShowException(this, ex);
        }
    }
    /// <summary>
    /// Does nothing when the lease has no entry voucher. The date uses ToShortDateString, so its
    /// format follows the current culture.
    /// </summary>
    void showEntryVoucherInfo() {
        if (_lease.EntryVoucher == null) return;
        lEntryVoucherInfo.Text = "EntryVoucher: " + _lease.EntryVoucher.Code + ", Date: " + _lease.EntryVoucher.VoucherDate.ToShortDateString();
        lEntryVoucherInfo.Visible = true;
    }
    /// <summary>
    /// Same as showEntryVoucherInfo, but for the check-out voucher and its label.
    /// </summary>
    void showEntryVoucherCheckOutInfo() {
        if (_lease.EntryVoucherCheckOut == null) return;
        lCheckOutNote.Text = "EntryVoucher: " + _lease.EntryVoucherCheckOut.Code + ", Date: " + _lease.EntryVoucherCheckOut.VoucherDate.ToShortDateString();
        lCheckOutNote.Visible = true;
    }

    #endregion

    #region RealEstateUnit
    /// <summary>
    /// The search text and the chosen unit id pass through frmLeaseSelect's static members. Totals
    /// are recalculated before the unit and its tax are loaded into the form.
    /// </summary>
    async void stbRealEstateUnit_SelectClick(object sender, EventArgs e) {
        frmLeaseSelect.SearchBy = stbRealEstateUnit.Text;
        this.ShowFormDialog<frmLeaseSelect>();
        RealEstateUnitVO unit = await _fdm.GetRealEstateUnit(frmLeaseSelect.RealEstateUnitId);
        _lease.RealEstateUnit = unit;
        await leaseCalculation();
        await LoadRealEstateUnit(unit);
        await LoadRealEstateTax(_lease.RealEstateUnit);
    }
    #endregion

    #region Tenant
    /// <summary>
    /// The tenant code goes in through AppHelper.Code and the choice comes back through
    /// AppHelper.Obj. If that isn't a CustomerSupplierVO, the tenant becomes null and
    /// getTenantAccount returns null.
    /// </summary>
    async void stbTenant_SelectClick(object sender, EventArgs e) {
        AppHelper.Code = stbLeaseTenant1.Text;
        new frmAccountingShow(frmAccountingShow.Kinds.Customer).ShowDialog();
        CustomerSupplierVO tenant = AppHelper.Obj as CustomerSupplierVO;
        _lease.Tenant = tenant;
        await getTenantAccount(_lease.Tenant);
        await loadTenant(tenant);
    }

    #endregion

    #region Lease Rental
    /// <summary>
    /// Sets the end date to the start plus a fixed day count: Daily 0, Weekly 7, Monthly 30,
    /// SemiAnnual 182, Annual 364. Example: a Monthly lease starting 1 Jan ends 31 Jan, which
    /// daysCalc counts as 31 days when Inclusive and 30 when Exclusive.
    /// </summary>
    async void cbLeaseRentalKind_SelectedIndexChanged(object sender, EventArgs e) {
        if (_lease == null || !cbLeaseRentalKind.ContainsFocus) return;
        if ((int)cbLeaseRentalKind.EditValue == (int)LeaseVO.LeaseRentalKinds.Daily) {
            dtLeaseEndDate.DateTime = dtLeaseStartDate.DateTime;
        } else if ((int)cbLeaseRentalKind.EditValue == (int)LeaseVO.LeaseRentalKinds.Weekly) {
            dtLeaseEndDate.DateTime = dtLeaseStartDate.DateTime.AddDays(7);
        } else if ((int)cbLeaseRentalKind.EditValue == (int)LeaseVO.LeaseRentalKinds.Monthly) {
            dtLeaseEndDate.DateTime = dtLeaseStartDate.DateTime.AddDays(30);
        } else if ((int)cbLeaseRentalKind.EditValue == (int)LeaseVO.LeaseRentalKinds.SemiAnnual) {
            dtLeaseEndDate.DateTime = dtLeaseStartDate.DateTime.AddDays(182);
        } else if ((int)cbLeaseRentalKind.EditValue == (int)LeaseVO.LeaseRentalKinds.Annual) {
            dtLeaseEndDate.DateTime = dtLeaseStartDate.DateTime.AddDays(364);
        }
        daysCalc();
        // The combo value is cast to RentPriceVO.RentalKinds, so the unit's prices are matched by
        // the numeric value of the kind.
        if (_lease.RealEstateUnit != null && _lease.RealEstateUnit.RentPrices.Count > 0) {
            tbLeaseTotalRentalFee.Focus();
            // FirstOrDefault returns null when the unit has no rent price for the chosen kind; the
            // current rental value is then kept.
            _currentRentalValue = _lease.RealEstateUnit.RentPrices.FirstOrDefault(o => o.RentalKind == (RentPriceVO.RentalKinds)cbLeaseRentalKind.EditValue)?.Price ?? _currentRentalValue;
            tbLeaseTotalRentalFee.Text = AppHelper.ConvertToString(_currentRentalValue);
        }
        await leaseCalculation();
    }
    /// <summary>
    /// Recalculates only while the box has focus, so text written by code doesn't trigger another
    /// pass.
    /// </summary>
    async void tbInsurance_TextChanged(object sender, EventArgs e) {
        if (tbInsurance.Focused) {
            await leaseCalculation();
        }
    }
    async void tbOtherFee_TextChanged(object sender, EventArgs e) {
        if (tbOtherFee.Focused) {
            await leaseCalculation();
        }
    }

    async void tbManagementRevenueValue_TextChanged(object sender, EventArgs e) {
        if (tbManagementRevenueValue.Focused) {
            await leaseCalculation();
        }
    }
    /// <summary>
    /// getRealOnlyValues catches and shows its own errors; anything that still escapes is dropped
    /// here without a message.
    /// </summary>
    async Task leaseCalculation() {
        try {
            await getRealOnlyValues();
        } catch (Exception) { }
    }
    /// <summary>
    /// Fires for changes the user makes in either date picker. The rental value is rebuilt from the
    /// new day count before the totals are refreshed.
    /// </summary>
    async void dtLeaseStartDate_ValueChanged(object sender, EventArgs e) {
        if (dtLeaseStartDate.ContainsFocus || dtLeaseEndDate.ContainsFocus) {
            leaseRentalCalculation();
            await leaseCalculation();

        }
    }

    /// <summary>
    /// Text that isn't a number makes int.Parse throw, and that is silently ignored; zero or
    /// negative counts change nothing. Example: typing 10 with start 1 Jan sets the end date to 11
    /// Jan.
    /// </summary>
    async void tbLeaseDaysNumber_TextChanged(object sender, EventArgs e) {
        if (tbLeaseDaysNumber.Focused) {
            try {
                int days = int.Parse(tbLeaseDaysNumber.Text);
                if (days > 0) {
                    dtLeaseEndDate.DateTime = dtLeaseStartDate.DateTime.AddDays(days);
                    await leaseCalculation();
                }
            } catch (Exception) {
            }
        }
    }
    /// <summary>
    /// Invalid decimal text leaves the stored daily fee unchanged; a valid fee is stored, then the
    /// rental value and the totals are rebuilt.
    /// </summary>
    async void tbLeaseDailyRentalFee_TextChanged(object sender, EventArgs e) {
        if (tbLeaseDailyRentalFee.Focused) {
            if (!decimal.TryParse(tbLeaseDailyRentalFee.Text, out decimal dailyRentalFee)) return;
            _lease.DailyRentalFee = dailyRentalFee;
            leaseRentalCalculation();
            await getRealOnlyValues();
        }
    }
    /// <summary>
    /// Rental value is the daily fee times the day count, e.g. 50 × 30 = 1500. With a Percentage
    /// management kind, the management revenue box gets that percentage of the rental value. The
    /// box isn't focused, so writing to it doesn't trigger a recalculation.
    /// </summary>
    void leaseRentalCalculation() {
        try {
            int days = daysCalc();
            if (days < 0) {
                dtLeaseStartDate.DateTime = _lease.StartDate;
                dtLeaseEndDate.DateTime = _lease.EndDate;
                days = daysCalc();
            }
            _lease.RentalValue = _lease.DailyRentalFee * days;
            _currentRentalValue = _lease.RentalValue;
            tbLeaseTotalRentalFee.Text = AppHelper.ConvertToString(_lease.RentalValue);
            if (_lease.RealEstateUnit != null && _lease.RealEstateUnit.RealEstate.ManagementRevenueKind == RealEstateVO.ManagementRevenueKinds.Percentage) {
                tbManagementRevenueValue.Text = AppHelper.ConvertToString((_lease.RealEstateUnit.RealEstate.ManagementRevenueValue / 100) * _lease.RentalValue);
            }
        } catch (Exception) { }
    }
    /// <summary>
    /// Inclusive counting adds one for the end day, so start and end on the same date give 1, while
    /// Exclusive gives 0. TimeSpan.Days counts whole days only. With neither setting, DaysNumber
    /// keeps its previous value. A negative count is reported as an error, stored as 0 and returned
    /// as 0.
    /// </summary>
    int daysCalc() {
        if (_realEstateSetting.DaysCalculationType == RealEstateSettingVO.DaysCalculationTypes.Inclusive) {
            _lease.DaysNumber = (dtLeaseEndDate.DateTime - dtLeaseStartDate.DateTime).Days + 1;
        } else if (_realEstateSetting.DaysCalculationType == RealEstateSettingVO.DaysCalculationTypes.Exclusive) {
            _lease.DaysNumber = (dtLeaseEndDate.DateTime - dtLeaseStartDate.DateTime).Days;
        }
        tbLeaseDaysNumber.Text = _lease.DaysNumber.ToString();
        if (_lease.DaysNumber < 0) {
            try {
                _lease.DaysNumber = 0;
                throw new Exception("The days number is less than 0");
            } catch (Exception ex) {
                AppHelper.ShowException(this, ex);
            }
        }
        return _lease.DaysNumber;
    }

    #endregion

    #region Lease Vouchers Payment
    /// <summary>
    /// Does nothing until a unit is chosen, and the form is hidden while the voucher dialog is
    /// open. saveVoucher is true only while the lease is unsaved (empty Id). A cost center is
    /// passed only when the setting is OnUnit, and the setting is loaded on first use.
    /// </summary>
    async void btnAddPayment_Click(object sender, EventArgs e) {
        try {
            if (_lease.RealEstateUnit == null) return;
            string voucherReference = Text;
            string voucherNote = _lease.Note;
            AccountVO accountCustomer = await getTenantAccount(_lease.Tenant);
            Hide();
            bool saveVoucher = true;
            if (_lease.Id != Guid.Empty) saveVoucher = false;
            CostCenterVO costCenter = null;
            if (_realEstateSetting == null) _realEstateSetting = await _fdm.GetRealEstateSetting();
            if (_realEstateSetting.CostCenterCalculating == RealEstateSettingVO.CostCenterCalculatings.OnUnit) costCenter = _lease.RealEstateUnit.CostCenter;

            frmVoucher voucherDialog = new();
            voucherDialog.VoucherShowDialog(VoucherVO.VoucherKinds.Receipt, Guid.Empty, await _fdm.GetVoucherProperty(), true, true, null, _lease.Tenant, saveVoucher, _lease, costCenter, accountCustomer, voucherReference, voucherNote, false, false, null, null, 0, null, null, null);
            // The dialog's result comes back through the static frmVoucher.Voucher. It is cleared
            // after use so the next dialog doesn't find the same voucher.
            if (frmVoucher.Voucher != null) {
                if (_lease.Vouchers == null) _lease.Vouchers = new List<VoucherVO>();
                // Each new unsaved voucher gets a Code and a Number one above the highest among
                // the unsaved ones, taken separately. Example: unsaved codes 3 and 5 give 6. The
                // first unsaved voucher keeps the numbering set by the dialog.
                if (_lease.Vouchers.Any(o => o.Id == Guid.Empty)) {
                    frmVoucher.Voucher.Code = _lease.Vouchers.Where(o => o.Id == Guid.Empty).OrderByDescending(o => o.Code).First().Code + 1;
                    frmVoucher.Voucher.Number = _lease.Vouchers.Where(o => o.Id == Guid.Empty).OrderByDescending(o => o.Number).First().Number + 1;
                }
                _lease.Vouchers.Add(frmVoucher.Voucher);
                frmVoucher.Voucher = null;
                await gvPaymentsRefresh();
            }
            // The form is shown again on both the success and the exception path.
            Show();
        } catch (Exception ex) {
            Show();
            AppHelper.ShowException(this, ex);
        }
    }

    /// <summary>
    /// Also stores the account on _lease.TenantAccount. A null tenant returns null and leaves the
    /// stored account as it was.
    /// </summary>
    async Task<AccountVO> getTenantAccount(CustomerSupplierVO tenant) {
        if (tenant == null) return null;
        _lease.TenantAccount = await _fdm.GetCustomerSupplierAccount(tenant);
        return _lease.TenantAccount;
    }

    /// <summary>
    /// The payments grid lists only Lease-type vouchers. The cheque list is rebuilt on every call
    /// from two sources: Cash vouchers with a positive LocalTotal, and all Cheque vouchers.
    /// PaymentChequeCount therefore counts cheques, not vouchers.
    /// </summary>
    async Task gvPaymentsRefresh() {
        if (_lease.Vouchers == null) return;
        gcPayments.DataSource = _lease.Vouchers.Where(o => o.VoucherType == VoucherVO.VoucherTypes.Lease);
        voucherChequeList = [];
        foreach (var item in _lease.Vouchers.Where(o => (o.LocalTotal > 0 && o.VoucherType == VoucherVO.VoucherTypes.Cash) || o.VoucherType == VoucherVO.VoucherTypes.Cheque)) {
            voucherChequeList.AddRange(item.VoucherCheques);
        }
        gcVoucherCheque.DataSource = voucherChequeList;
        gcVoucherCheque.RefreshDataSource();

        _lease.PaymentChequeCount = voucherChequeList.Count;
        tbPaymentCount.Text = _lease.PaymentTotalCount;
        btPaymentCashCount.Text = _lease.PaymentCashCount.ToString();
        btPaymentChequeCount.Text = _lease.PaymentChequeCount.ToString();
        await getRealOnlyValues();
    }

    /// <summary>
    /// decimal.Parse throws on empty or invalid text in any of the three fee boxes. The error is
    /// shown, and the lease fields and boxes after that point are not updated.
    /// </summary>
    async Task getRealOnlyValues() {
        try {
            _lease.Insurance = decimal.Parse(tbInsurance.Text);
            _lease.ManagementRevenueValue = decimal.Parse(tbManagementRevenueValue.Text);
            _lease.OtherFee = decimal.Parse(tbOtherFee.Text);
            if (_lease.Vouchers != null) _lease.Vouchers.UnproxyList();
            tbCashTotal.Text = AppHelper.ConvertToString(_lease.CashTotal);
            tbChequeTotal.Text = AppHelper.ConvertToString(_lease.ChequeTotal);
            tbPaymentTotal1.Text = tbPaymentTotal.Text = AppHelper.ConvertToString(_lease.PaymentTotal);
            tbFinalTotalIncludingTax.Text = AppHelper.ConvertToString(_lease.FinalTotalIncludingTax);
            tbActualRentalValue.Text = AppHelper.ConvertToString(_lease.ActualRentalValue);
            tbFinalTotal.Text = AppHelper.ConvertToString(_lease.FinalTotal);
            tbFinalTotalCheckOut.Text = AppHelper.ConvertToString(_lease.RentalValue);

            tbBalanceRemaining.Text = AppHelper.ConvertToString(_lease.BalanceRemaining);
            // The tenant's insurance amount is the insurance box on check-in, and on check-out
            // only when the previous insurance is returned; otherwise it is 0.
            if (_lease.Kind == LeaseVO.Kinds.CheckIn) {
                tbTenantInsuranceAmount.Text = tbInsurance.Text;
            } else if (_lease.Kind == LeaseVO.Kinds.CheckOut && _lease.IsPreviousInsuranceReturn) {
                tbTenantInsuranceAmount.Text = tbInsurance.Text;
            } else {
                tbTenantInsuranceAmount.Text = "0";
            }
            tbManagementRevenueAmount.Text = tbManagementRevenueValue.Text;
            tbOtherRevenueAmount.Text = tbOtherFee.Text;

            tbTenantAccountAmount.Text = AppHelper.ConvertToString(_lease.FinalTotal);
            _lease.UnearnedRevenueAmount = await UnearnedRevenueAmount();
            // Earned revenue is rental minus unearned, e.g. 3000 − 1000 = 2000. It goes to the
            // owner amount for Organization real estate and to the property revenue amount
            // otherwise.
            _lease.EarnedRevenueAmount = _lease.RentalValue - _lease.UnearnedRevenueAmount;
            if (_lease?.RealEstateUnit?.RealEstate.Kind == RealEstateVO.Kinds.Organization) {
                stbPropertyRevenueAccount.Enabled = false;
                stbPropertyOwnerAccount.Enabled = true;
                tbPropertyOwnerAmount.Text = AppHelper.ConvertToString(_lease.EarnedRevenueAmount);
            } else {
                stbPropertyOwnerAccount.Enabled = false;
                stbPropertyRevenueAccount.Enabled = true;
                tbPropertyRevenueAmount.Text = AppHelper.ConvertToString(_lease.EarnedRevenueAmount);
            }
            tbUnearnedRevenueAmount.Text = AppHelper.ConvertToString(_lease.UnearnedRevenueAmount);
            // A Fixed tax kind on the unit type clears the property tax and disables its inputs.
            if (_lease.RealEstateUnit != null && _lease.RealEstateUnit.UnitType != null && _lease.RealEstateUnit.UnitType.TaxKind == RealEstateTemplateVO.TaxKinds.Fixed) {
                _lease.PropertyTaxPercentage = 0;
                _lease.PropertyTaxAmount = 0;
                stbPropertyTaxAccountAmount.Text = "";
                stbPropertyTaxAccountAmount.Enabled = false;
                tbPropertyTaxPercentage.Text = "";
                tbPropertyTaxPercentage.Enabled = false;
                stbPropertyTax.Text = "";
                stbPropertyTax.Enabled = false;
            } else {
                // When only an amount is known, the percentage is derived from it: 150 on a rental
                // of 3000 gives 5%. The amount is then recomputed from that percentage (3000 × 5 /
                // 100 = 150), so it follows later changes to the rental value.
                if (_lease.PropertyTaxAmount > 0 && _lease.PropertyTaxPercentage == 0) {
                    _lease.PropertyTaxPercentage = 100 * _lease.PropertyTaxAmount / _lease.RentalValue;
                }
                if (_lease.PropertyTaxPercentage > 0) {
                    _lease.PropertyTaxAmount = _lease.RentalValue * _lease.PropertyTaxPercentage / 100;
                    stbPropertyTaxAccountAmount.Text = tbPropertyTaxAmount.Text = AppHelper.ConvertToString(_lease.PropertyTaxAmount);
                    tbPropertyTaxPercentage.Text = AppHelper.ConvertToString(_lease.PropertyTaxPercentage);
                }
            }
            // Management tax applies to management revenue plus other fee, e.g. (100 + 50) × 15 /
            // 100 = 22.5. As with property tax, the percentage is derived first when only an
            // amount exists.
            if (_lease.ManagementTaxAmount > 0 && _lease.ManagementTaxPercentage == 0) {
                _lease.ManagementTaxPercentage = 100 * _lease.ManagementTaxAmount / (_lease.ManagementRevenueValue + _lease.OtherFee);
            }
            _lease.ManagementTaxAmount = (_lease.ManagementRevenueValue + _lease.OtherFee) * _lease.ManagementTaxPercentage / 100;
            stbManagementTaxAccountAmount.Text = tbManagementTaxAmount.Text = AppHelper.ConvertToString(_lease.ManagementTaxAmount);
            tbManagementTaxPercentage.Text = AppHelper.ConvertToString(_lease.ManagementTaxPercentage);
        } catch (Exception ex) {
            AppHelper.ShowException(this, ex);
        }
    }
    /// <summary>
    /// The unearned amount is computed by the server for the current lease and kept in the
    /// unearnedRevenueAmount field, which createLease resets to 0.
    /// </summary>
    async Task<decimal> UnearnedRevenueAmount() {
        unearnedRevenueAmount = await _fdm.GetUnearnedRevenueAmount(_lease);
        return unearnedRevenueAmount;
    }

    #endregion
}
