/*
 * Loads a lease into the lease form's editors, writes the edited values back into the lease object
 * and saves it. When the form opens, tabsLoading hides tabs and buttons for the current user.
 * beginEdit then fills every tab from _lease through helpers that also copy the unit's accounts
 * into the lease. endEdit reads the editors back into _lease on the UI thread, and Persist sends
 * it to _fdm and closes the form. The check-out fields are refreshed by an
 * endEditCheckOut/beginEditCheckOut round trip whenever the user changes one of them.
 */
using AppServer.AppCode;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.RealEstate;
using DevExpress.Utils;
using RealEstateApp.Leases;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using static DevExpress.XtraEditors.Mask.MaskSettings;

namespace RealEstateApp.Leases
{
    public partial class frmLeaseItem : AppServer.BaseForm.AppFormBase
    {
        private async Task tabsLoading()
        {
            // In right-to-left mode the tab, group and form captions are replaced with fixed
            // right-to-left texts.
            if (AppServer.AppCode.AppHelper.RightToLeft)
            {
                tabProperty.Caption = "العقار-الوحده السكنية";
                tabAccounts.Caption = "حسابات";
                tabLease.Caption = "عقد الايجار";
                tabPayments.Caption = "الدفعات";
                tabLinks.Caption = "ملفات";
                tabCkeckOut.Caption = "إنهاء العقد";
                lAmounts.Text = "المبلغ";
                lAccounts.Text = "الحسابات";
                groupLease.Text = "عقد";
                groupTenant.Text = "المستأجر";
                groupRealEstateUnit.Text = "العقار";
                // Swaps the positions of the accounts label and the amounts label. X and Y are
                // saved first because lAccounts is overwritten before lAmounts is moved.
                var tempPoint = lAccounts.Location.X;
                var tempPoint1 = lAccounts.Location.Y;
                lAccounts.Location = lAmounts.Location;
                lAmounts.Location = new Point(tempPoint, tempPoint1);

                Text = "عقد إيجار";
            }

            var userFormTabs = await _fdm.GetUserFormTab(Name, AppServer.AppCode.AppHelper.CurrentUser.Id);
            // Any user tab entry whose TabId names a page hides that page, whatever its IsShow
            // value. Only the btnLeaseCreate entry uses IsShow, and it sets that toolbar button's
            // visibility.
            foreach (var userFormTab in userFormTabs)
            {
                if (tabPaneLease.Pages.Any(o => o.Name == userFormTab.FormTabItem.TabId))
                {
                    // Single throws if more than one page has this name.
                    tabPaneLease.Pages.Single(o => o.Name == userFormTab.FormTabItem.TabId).PageVisible = false;
                }
                else
                {
                    if (userFormTab.FormTabItem.TabId.Equals("btnLeaseCreate"))
                        tsLeaseItem.Items["btnLeaseCreate"].Visible = userFormTab.IsShow;
                }
            }

            // This must run after the loop so the check-out button follows whether the check-out
            // tab is still visible.
            tsLeaseItem.Items["btnCheckOut"].Visible = tabCkeckOut.PageVisible;
            await loadReceiveVoucherPermission();
            InsuranceStatus();


        }



        /// <summary>
        /// Sets the add, edit and delete payment buttons from the current user's rights on the
        /// receive voucher form. If there is no menu entry, the buttons keep their designer state.
        /// Errors are shown rather than thrown, so tabsLoading goes on.
        /// </summary>
        private async Task loadReceiveVoucherPermission()
        {
            try
            {
                var currentMenu = await _fdm.GetCurrentUserMenuFor("frmReceiveVoucher");
                if (currentMenu == null)
                    return;

                btnAddPayment.Enabled = currentMenu.AllowAdd;
                btnEditPayment.Enabled = currentMenu.AllowEdit;
                btnDeletePayment.Enabled = currentMenu.AllowDelete;

            }
            catch (Exception ex) { this.ShowException(ex); }
        }

        /// <summary>
        /// The insurance box is disabled only for a main lease whose previous insurance has not
        /// been returned. Every other lease kind, or a main lease with IsPreviousInsuranceReturn
        /// set, gets an enabled box.
        /// </summary>
        private void InsuranceStatus()
        {
            tbInsurance.Enabled = !(_lease.Kind == LeaseVO.Kinds.MainLease && !_lease.IsPreviousInsuranceReturn);
        }
        private async Task loadLinks()
        {
            // The links control is docked and added only on the first call, and it refreshes
            // before OwnerId is set. The later refresh then loads the links for the current lease
            // id.
            if (!tabLinks.Controls.Contains(_links))
            {
                _links.Dock = DockStyle.Fill;
                tabLinks.Controls.Add(_links);
                await _links.refresgLinksGrid();
            }

            _links.OwnerId = _lease.Id;
            await _links.refresgLinksGrid();


        }
        /// <summary>
        /// Picks the lease to edit and then fills every editor from it. A non-main lease with an
        /// empty application Id and an empty lease Id becomes a new lease from the server. A
        /// non-main lease with a set application Id is reloaded by that Id. A main lease keeps the
        /// object already in _lease. Any exception is shown and the rest of the filling stops.
        /// </summary>
        private async Task beginEdit()
        {
            try
            {
                if (AppServer.AppCode.AppHelper.Id == Guid.Empty
                    && _lease != null && _lease.Id == Guid.Empty && _lease.Kind != LeaseVO.Kinds.MainLease)
                {
                    _lease = await _fdm.GetNewLease();
                }
                else if (_lease.Kind != LeaseVO.Kinds.MainLease && AppServer.AppCode.AppHelper.Id != Guid.Empty)
                {
                    _lease = await _fdm.GetLeaseBy(AppServer.AppCode.AppHelper.Id);
                }

                // If the lookup returns nothing, a message is shown and the form closes before any
                // editor is touched.
                if (_lease == null)
                {
                    AppServer.AppCode.AppHelper.ShowMessage("Lease not found");
                    this.Close();
                    return;
                }

                // A missing setting is replaced by a default instance, so later reads such as
                // LockLeaseType do not hit null.
                _realEstateSetting = await _fdm.GetRealEstateSetting() ?? new Data.VO.Settings.RealEstateSettingVO();
                groupLease.Text = HelperName.Lease + " " + _lease.KindDescription;


                tbLeaseCode.Text = _lease.Code;
                tbLeaseNumber.Text = _lease.Number.ToString();
                tbLeaseDailyRentalFee.Text = AppServer.AppCode.AppHelper.ConvertToString(_lease.DailyRentalFee);
                tbLeaseDaysLeft.Text = _lease.DaysLeft.ToString();
                tbLeaseDaysNumber.Text = _lease.DaysNumber.ToString();
                tbLeaseNote.Text = _lease.Note;


                tbLeaseTotalRentalFee.Text = AppServer.AppCode.AppHelper.ConvertToString(_lease.RentalValue);




                // A contract date more than a hundred years back, such as the default
                // DateTime.MinValue, is treated as unset and replaced by the start date.
                if (_lease.ContractDate < DateTime.Now.AddYears(-100))
                    _lease.ContractDate = _lease.StartDate;

                dtContractDate.DateTime = _lease.ContractDate;

                // The start and end values each feed two pickers, one for the date and one for the
                // time. endEdit joins them again.
                dtLeaseStartDate.DateTime = _lease.StartDate;
                dtLeaseStartTime.DateTime = _lease.StartDate;
                dtLeaseEndDate.DateTime = _lease.EndDate;
                dtLeaseEndTime.DateTime = _lease.EndDate;


                cbLeaseRentalKind.DataSourceEnum(typeof(RentPriceVO.RentalKinds));
                cbLeaseRentalKind.EditValue = _lease.RentalKind;

                cbLeaseLeaseStatus.DataSourceEnum(typeof(LeaseVO.Statuses));
                cbLeaseLeaseStatus.EditValue = _lease.Status;

                // The multi-units check box and the units panel both follow IsMultiUnits.
                pcUnits.Enabled = cbIsMultiUnits.Checked = _lease.IsMultiUnits;


                tbInsurance.Text = AppServer.AppCode.AppHelper.ConvertToString(_lease.Insurance);

                // A zero return amount defaults to the full insurance. For example, insurance 500
                // with return 0 becomes return 500 before the check-out tab shows it.
                if (_lease.InsuranceReturn == decimal.Zero)
                    _lease.InsuranceReturn = _lease.Insurance;


                tbOtherFee.Text = AppServer.AppCode.AppHelper.ConvertToString(_lease.OtherFee);
                tbEntryVoucherNote.Text = _lease.EntryVoucherNote;
                showEntryVoucherInfo();


                // Loading the unit also copies the property's accounts into the lease, so
                // setAccountName has values to show.
                await LoadRealEstateUnit(_lease.RealEstateUnit);

                cbLeaseType.DataSourceEnum(typeof(LeaseVO.LeaseTypes));
                cbLeaseType.EditValue = _lease.LeaseType;
                cbLeaseType.ReadOnly = _realEstateSetting.LockLeaseType;

                await loadTenant(_lease.Tenant);
                tbManagementRevenueValue.Text = AppServer.AppCode.AppHelper.ConvertToString(_lease.ManagementRevenueValue);


                // Field rights, the rental totals and the check-out tab are filled after the
                // header fields. The read-only values, tax boxes, title and links follow.
                await disenableControls();
                leaseRentalCalculation();
                beginEditCheckOut();

                await getRealOnlyValues();
                showEntryVoucherCheckOutInfo();
                readTaxSelectionBoxes();
                setFormTitle();
                await loadLinks();
                InsuranceStatus();
                ucCondition.ConditionRefreshData(_lease.Conditions);
                gvRequestRefreshData();
                gvInvoiceRefresh();
                gvAddationalFeesRefresh();
                gcAdditionalFeesInvoiceList.DataSource = _lease.AdditionalFeeInvoiceList;

                // The installment control gets both the list and the lease it belongs to.
                await _installment.beginEditInstallment(_lease.InstallmentList, _lease);
            }
            catch (Exception ex) { this.ShowException(ex); }
        }

        /// <summary>
        /// Appends a new empty fee entry to the lease's list every time before binding it to the
        /// grid.
        /// </summary>
        private void gvAddationalFeesRefresh()
        {
            _lease.LeaseAdditionalFees.Add(new LeaseAdditionalFeeVO());
            gcAddationalFees.DataSource = _lease.LeaseAdditionalFees;

            gvAddationalFees.RefreshData();
        }

        /// <summary>
        /// Only a saved lease, one with a non-empty Id, gets the detailed title. The title holds
        /// the code, tenant, unit and last editor, and a missing tenant, unit or user leaves an
        /// empty part.
        /// </summary>
        private void setFormTitle()
        {
            if (_lease != null && _lease.Id != Guid.Empty)
            {
                this.Text = $"{HelperName.LeaseContract} : {_lease.Code}"
                    + $", {_lease.Tenant?.Name}"
                    + $", {_lease.RealEstateUnit?.Name}" +
                    $", User last edited:{_lease.UserEdited?.Name}";
            }
        }

        /// <summary>
        /// Fills the check-out tab from _lease. With no check-out date, the end date is shown and
        /// written back to the lease, so later reads see a value.
        /// </summary>
        private void beginEditCheckOut()
        {
            dtCheckOutDate.DateTime = _lease.CheckOutDate.HasValue ? _lease.CheckOutDate.Value : _lease.EndDate;
            if (!_lease.CheckOutDate.HasValue)
                _lease.CheckOutDate = dtCheckOutDate.DateTime;

            // The setting is assigned to the lease before the actual days, totals and balances
            // below are read from it.
            _lease.RealEstateSetting = _realEstateSetting;
            tbDaysNumberActual.Text = _lease.DaysNumberActual.ToString();
            tbDailyFeeCkeckOut.Text = AppServer.AppCode.AppHelper.ConvertToString(_lease.DailyRentalFee);
            tbActualTotalRental.Text = AppServer.AppCode.AppHelper.ConvertToString(_lease.ActualTotalRental);
            tbDiscount.Text = AppServer.AppCode.AppHelper.ConvertToString(_lease.Discount);
            tbChargeDays.Text = AppServer.AppCode.AppHelper.ConvertToString(_lease.CheckOutChargeDays);
            tbOtherCharge.Text = AppServer.AppCode.AppHelper.ConvertToString(_lease.CheckOuOtherCharge);
            tbSubTotal.Text = AppServer.AppCode.AppHelper.ConvertToString(_lease.SubTotal);
            cbReturnInsurance.Checked = _lease.IsInsuranceReturn;
            // Both branches show the same return amount. The check box only decides whether the
            // amount can be edited.
            if (!cbReturnInsurance.Checked)
            {
                tbInsuranceReturn.Enabled = false;
                tbInsuranceReturn.Text = AppServer.AppCode.AppHelper.ConvertToString(_lease.InsuranceReturn);
            }
            else
            {
                tbInsuranceReturn.Enabled = true;
                tbInsuranceReturn.Text = AppServer.AppCode.AppHelper.ConvertToString(_lease.InsuranceReturn);
            }
            tbBalanceCheckOut.Text = AppServer.AppCode.AppHelper.ConvertToString(_lease.BalanceCheckOut);
            tbBalanceCheckOutNet.Text = AppServer.AppCode.AppHelper.ConvertToString(_lease.BalanceCheckOutNet);

        }

        /// <summary>
        /// Copies the tax refund flag into the lease and shows each tax as its name and percentage.
        /// A tax that is null leaves its info box unchanged.
        /// </summary>
        private void taxRefundCalculation()
        {
            _lease.IsTaxRefund = cbTaxRefund.Checked;


            if (_lease.PropertyTax != null)
            {
                tbPropertyTaxInfo.Text = _lease.PropertyTax.Name + ", " + AppServer.AppCode.AppHelper.ConvertToString(_lease.PropertyTaxPercentage);
            }

            if (_lease.ManagementTax != null)
            {
                tbManagementTaxInfo.Text = _lease.ManagementTax.Name + ", " + AppServer.AppCode.AppHelper.ConvertToString(_lease.ManagementTaxPercentage);
            }

            tbManagementRefundedTax.Text = AppServer.AppCode.AppHelper.ConvertToString(_lease.ManagementTaxRefund);
            tbPropertyTaxRefund.Text = AppServer.AppCode.AppHelper.ConvertToString(_lease.PropertyTaxRefund);
        }

        /// <summary>
        /// Reads the check-out editors into _lease and then refreshes the tax boxes. The time of
        /// day is dropped from the check-out date. If one step throws, the fields set before it
        /// stay changed and nothing is reported.
        /// </summary>
        private void endEditCheckOut()
        {
            try
            {
                _lease.CheckOutDate = new DateTime(
                    dtCheckOutDate.DateTime.Year,
                    dtCheckOutDate.DateTime.Month,
                    dtCheckOutDate.DateTime.Day);
                // Each decimal box uses readDecimal, so an empty box sets zero and a bad number
                // keeps the old value.
                readDecimal(tbDiscount.Text, v => _lease.Discount = v);
                readDecimal(tbOtherCharge.Text, v => _lease.CheckOuOtherCharge = v);
                readDecimal(tbChargeDays.Text, v => _lease.CheckOutChargeDays = v);
                _lease.IsInsuranceReturn = cbReturnInsurance.Checked;
                readDecimal(tbInsuranceReturn.Text, v => _lease.InsuranceReturn = v);
                _lease.IsTaxRefund = cbTaxRefund.Checked;

                taxRefundCalculation();
            }
            catch (Exception) { }
        }

        // An empty box is read as zero; text that is not a number leaves the lease value as it is.
        private static void readDecimal(string text, Action<decimal> assign)
        {
            if (string.IsNullOrWhiteSpace(text))
                assign(decimal.Zero);
            else if (decimal.TryParse(text, out var value))
                assign(value);
        }
        /// <summary>
        /// Refreshes the check-out tab only while the focus is in one of the check-out editors. The
        /// values are first written into _lease and then read back, so derived totals such as the
        /// balance show up to date.
        /// </summary>
        private void dtCheckOutDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dtCheckOutDate.ContainsFocus || tbDiscount.Focused || tbOtherCharge.Focused || cbReturnInsurance.Focused || tbInsuranceReturn.Focused)
                {
                    endEditCheckOut();
                    beginEditCheckOut();
                }

                // A non-empty other charge box also sets _otherCharge. Convert.ToDecimal throws on
                // text that is not a number, and that error is shown by the catch below.
                if (tbOtherCharge.Focused && !string.IsNullOrEmpty(tbOtherCharge.Text))
                {
                    _otherCharge = Convert.ToDecimal(tbOtherCharge.Text);
                }

            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }

        /// <summary>
        /// Enables the number and code boxes from the user's field rights on this form. With no
        /// entry for a field, its box stays enabled. With an entry, AddAccess decides.
        /// </summary>
        private async Task disenableControls()
        {
            var users = await _fdm.GetCurrentUserMenuFieldAccess("frmLeaseItem");

            var user = users.FirstOrDefault(x => x.MenuField.Field == NameOfProperty.ExPro<LeaseVO>(o => o.Number));
            tbLeaseNumber.Enabled = user == null || user.AddAccess;

            // SingleOrDefault throws if the user has more than one entry for the code field.
            user = users.SingleOrDefault(x => x.MenuField.Field == NameOfProperty.ExPro<LeaseVO>(o => o.Code));
            tbLeaseCode.Enabled = user == null || user.AddAccess;

        }

        /// <summary>
        /// The grid is passed by ref, so the helper can replace the field with a new view.
        /// </summary>
        void createPaymentGrid()
        {
            GridHelper.createPaymentGrid(ref gvPayments);
        }
        void createVoucherChequeGrid()
        {
            GridHelper.createVoucherChequeGrid(ref gvVoucherCheque);
        }
        /// <summary>
        /// Shows the tenant's details. A null tenant leaves every tenant editor as it was.
        /// </summary>
        private async Task loadTenant(CustomerSupplierVO tenant)
        {
            if (tenant == null)
                return;
            stbLeaseTenant1.Text = tenant.Name;
            // The account is read through _lease.Tenant rather than the parameter. Both account
            // boxes get its name.
            stbTenantAccount.Text = tbTenantAccount.Text = (await getTenantAccount(_lease.Tenant)).Name;


            tbTenantAccountParent.Text = tenant.Parent.Account?.Name;
            tbTenantCellPhone.Text = tenant.CellPhone;
            tbTenantEmail.Text = tenant.Email;
            tbTenantFax.Text = tenant.Fax;
            tbTenantHomeAdrees.Text = tenant.HomeAdrees;
            tbTenantLandPhone.Text = tenant.LandPhone;
            tbTenantPostCode.Text = tenant.PostCode;
            tbTenantWebSite.Text = tenant.WebSite;
            tbTenantWorkAdrees.Text = tenant.WorkAdrees;
            stbTenantNationality.Text = tenant.Nationality?.Name;

            if (tenant.Photo != null)
            {
                // The stream stays open because an image built with Image.FromStream needs its
                // stream for as long as the image lives.
                MemoryStream ms = new MemoryStream(tenant.Photo);
                TenantPictureEdit.Image = Image.FromStream(ms);
            }
            else
            {
                // With no photo, the old image is disposed before the editor is cleared.
                TenantPictureEdit.Image?.Dispose();
                TenantPictureEdit.Image = null;
            }

        }

        /// <summary>
        /// Shows the unit and its property and copies the property's accounts into the lease. A
        /// null unit returns before any editor or account is changed.
        /// </summary>
        async Task LoadRealEstateUnit(RealEstateUnitVO unit)
        {
            if (unit == null)
                return;

            stbRealEstateUnit.Text = unit.Name;
            stbRealEstateBuilding.Text = unit.RealEstate.Name;


            tbZone.Text = unit.RealEstate.PropertyZone;
            tbSector.Text = unit.RealEstate.PropertySector;
            tbPlotNumber.Text = unit.RealEstate.PlotNumber;
            tbEstateNumber.Text = unit.RealEstate.PropertyNumber.ToString();
            tbStreetName.Text = unit.RealEstate.StreetName;

            // A new lease, one with an empty Id, takes the management value from the property,
            // while a saved lease shows its own stored value.
            if (_lease.Id == Guid.Empty)
                tbManagementRevenueValue.Text = AppServer.AppCode.AppHelper.ConvertToString(unit.RealEstate.ManagementRevenueValue);
            else
                tbManagementRevenueValue.Text = AppServer.AppCode.AppHelper.ConvertToString(_lease.ManagementRevenueValue);

            // A property with a fixed management revenue makes the value read-only.
            if (unit.RealEstate.ManagementRevenueFxied)
            {
                tbManagementRevenueValue.ReadOnly = true;
            }
            else
            {
                tbManagementRevenueValue.ReadOnly = false;
            }


            cbRealEstateKind.DataSourceEnum(typeof(RealEstateVO.Kinds));
            cbRealEstateKind.EditValue = unit.RealEstate.Kind;
            cbRealEstateKind.Enabled = false;


            if (unit.Photo != null)
            {
                MemoryStream ms = new MemoryStream(unit.Photo);
                RealEstatepictureEdit1.Image = Image.FromStream(ms);
            }
            else
            {
                RealEstatepictureEdit1.Image?.Dispose();
                RealEstatepictureEdit1.Image = null;
            }

            // The tenant account comes from the tenant, and the other accounts come from the
            // unit's property, so choosing another unit replaces them.
            _lease.TenantAccount = await getTenantAccount(_lease.Tenant);
            _lease.PropertyOwner = unit.RealEstate.PropertyOwner;
            _lease.PropertyRevenue = unit.RealEstate.PropertyRevenue;
            _lease.UnearnedRevenue = unit.RealEstate.UnearnedRevenue;
            _lease.InsuranceAccount = unit.RealEstate.TenantInsurance;
            _lease.ManagementRevenue = unit.RealEstate.ManagementRevenue;

            _lease.OtherFeeAccount = unit.RealEstate.OtherRevenue;

            setAccountName();


        }

        /// <summary>
        /// Shows the name of each lease account. A null account shows an empty box.
        /// </summary>
        private void setAccountName()
        {
            stbTenantAccount.Text = _lease.TenantAccount?.Name;
            stbPropertyOwnerAccount.Text = _lease.PropertyOwner?.Name;
            stbPropertyRevenueAccount.Text = _lease.PropertyRevenue?.Name;
            stbUnearnedRevenueAccount.Text = _lease.UnearnedRevenue?.Name;
            stbTenantInsuranceAccount.Text = _lease.InsuranceAccount?.Name;
            stbManagementRevenueAccount.Text = _lease.ManagementRevenue?.Name;
            stbOtherFeeAccount.Text = _lease.OtherFeeAccount?.Name;
            stbPropertyTaxAccount.Text = _lease.PropertyTaxAccount?.Name;
            stbManagementTaxAccount.Text = _lease.ManagementTaxAccount?.Name;
        }


        /// <summary>
        /// Copies every editor into _lease on the UI thread. A parse or cast error is shown, and
        /// the fields after the failing step keep their old values. Persist is meant to follow, so
        /// the lease it saves holds the edited values.
        /// </summary>
        private async Task endEdit()
        {
            await this.InvokeOnUIThreadAsync(() =>
            {
                try
                {
                    // An empty management value becomes "0" so decimal.Parse below does not throw;
                    // an empty other fee box is read as zero below.
                    if (string.IsNullOrEmpty(tbManagementRevenueValue.Text))
                        tbManagementRevenueValue.Text = "0";



                    _lease.Code = tbLeaseCode.Text;
                    _lease.Number = tbLeaseNumber.Text.ToInt();
                    _lease.Note = tbLeaseNote.Text;
                    // The rental value comes from the _currentRentalValue field, not from the
                    // total box on screen.
                    _lease.RentalValue = _currentRentalValue;

                    // The date part comes from the date picker and the hour, minute and second
                    // come from the time picker. A start of day 10 at 14:30 is built from both
                    // controls.
                    _lease.StartDate = new DateTime(
                        dtLeaseStartDate.DateTime.Year,
                        dtLeaseStartDate.DateTime.Month,
                        dtLeaseStartDate.DateTime.Day,
                        dtLeaseStartTime.DateTime.Hour,
                        dtLeaseStartTime.DateTime.Minute,
                        dtLeaseStartTime.DateTime.Second);
                    _lease.EndDate = new DateTime(
                        dtLeaseEndDate.DateTime.Year,
                        dtLeaseEndDate.DateTime.Month,
                        dtLeaseEndDate.DateTime.Day,
                        dtLeaseEndTime.DateTime.Hour,
                        dtLeaseEndTime.DateTime.Minute,
                        dtLeaseEndTime.DateTime.Second);
                    _lease.ContractDate = dtContractDate.DateTime;
                    // These casts throw if a combo box has no value, and the catch below reports
                    // it.
                    _lease.RentalKind = (RentPriceVO.RentalKinds)cbLeaseRentalKind.EditValue;
                    _lease.Status = (LeaseVO.Statuses)cbLeaseLeaseStatus.EditValue;
                    // An empty days box is read as zero.
                    if (string.IsNullOrEmpty(tbLeaseDaysNumber.Text))
                        _lease.DaysNumber = 0;
                    else
                        _lease.DaysNumber = int.Parse(tbLeaseDaysNumber.Text);
                    _lease.IsMultiUnits = cbIsMultiUnits.Checked;
                    if (string.IsNullOrEmpty(tbInsurance.Text))
                        _lease.Insurance = decimal.Zero;
                    else
                        _lease.Insurance = decimal.Parse(tbInsurance.Text);




                    _lease.ManagementRevenueValue = decimal.Parse(tbManagementRevenueValue.Text);
                    if (string.IsNullOrEmpty(tbOtherFee.Text))
                        _lease.OtherFee = decimal.Zero;
                    else
                        _lease.OtherFee = decimal.Parse(tbOtherFee.Text);

                    // The check-out fields are read as part of the same edit, using the same
                    // empty-means-zero rule.
                    endEditCheckOut();
                    _lease.CheckOutNote = tbCheckOutNote.Text;
                    _lease.Conditions = ucCondition.Conditions;

                    _lease.LeaseType = (LeaseVO.LeaseTypes)cbLeaseType.EditValue;
                    _lease.InstallmentList = _installment.GetInstallmentList();

                    // If the grid's source is not an IList of fee items, the as cast gives null.
                    _lease.LeaseAdditionalFees = gvAddationalFees.DataSource as IList<LeaseAdditionalFeeVO>;
                }
                catch (Exception ex) { this.ShowException(ex); }
            });


        }

        /// <summary>
        /// Saves _lease through _fdm, shows the returned message and closes the form. On an
        /// exception the error is shown and the form stays open.
        /// </summary>
        private async Task Persist()
        {
            string message = "";
            try
            {
                // Only a new lease takes the file list collected in the links control, since it
                // has no Id yet for the links to belong to.
                if (_lease.Id == Guid.Empty)
                    _lease.Files = _links._fileList;

                message = await _fdm.Persist(_lease);

                AppServer.AppCode.AppHelper.ShowMessage(this, message);
                this.Close();
            }
            catch (Exception ex) { this.ShowException(ex); }
        }


    }
}
