/*
 * Edits a single maintenance contract, held in _maintenanceContract, across tab pages for general
 * fields, contract kinds, conditions, attachments, request items, orders, invoices, vouchers and
 * installments. ShowForm picks the contract property and opens the form. The Load handler then
 * builds the grids, loads or creates the contract through MaintenanceContractFDM in BeginEdit,
 * applies the property's tab settings and finally hides the tabs denied to the current user.
 * BeginEdit copies the contract into the controls, and EndEdit copies the controls back just
 * before Persist hands the contract to the data layer. The toolbar, grid events and picker buttons
 * read and replace that one shared field, and the navigation buttons swap it and run BeginEdit
 * again.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.Maintenance;
using Data.VO.RealEstate;
using Data.VO.Settings;
using Data.VO.Store;
using AccountsProj.Orders;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.Commons.CommForms;
using FDM.Maintenance;
using WinControls;
using DevExpress.XtraTab;
using Data.VO.UserAccess;
using System.Threading.Tasks;
using AccountsProj.Common;

namespace MaintenanceApp.MaintenanceContract
{
    /// <summary>
    /// Form for one contract at a time. OpenForm, currentObj and ShowFormDialog are not declared in
    /// this class, so they come from AppFormBase or its ancestors.
    /// </summary>
    public class frmMaintenanceContract : AppFormBase
    {
        /// <summary>
        /// The contract being edited. It is null until BeginEdit fills it, and it is replaced by
        /// the navigation buttons, by voucher adds and by the reload after an order edit.
        /// </summary>
        private MaintenanceContractVO _maintenanceContract;
        private readonly AppBaseEntity appBaseEntity;
        /// <summary>
        /// One data-layer instance per form. It is also handed to the order, invoice and voucher
        /// helpers so they use the same access object.
        /// </summary>
        private MaintenanceContractFDM _fdm = new MaintenanceContractFDM();
        /// <summary>
        /// Set by ShowForm. BeginEdit reads Guid.Empty as "create a new contract" and any other
        /// value as "load this contract while none is set".
        /// </summary>
        private Guid _maintenanceContractId = Guid.Empty;
        /// <summary>
        /// Settings record for this kind of contract. ShowForm must set it before Load runs,
        /// because BeginEdit and createRequestGrid read it without a null check.
        /// </summary>
        private MaintenanceContractPropertyVO _maintenanceContractProperty;
        /// <summary>
        /// Attachments control. loadLinks adds it to tabPageLinks on the first call only.
        /// </summary>
        private readonly ucLinks _links = new();
        /// <summary>
        /// Installment editor hosted on tabInstallment. EndEdit reads its list back into the
        /// contract before a save.
        /// </summary>
        private ucInstallment _installment = new();
        /// <summary>
        /// Passed to the order grid, cell-change and item-insert helpers as the default tax.
        /// </summary>
        private TaxVO _taxDefualt;
        /// <summary>
        /// Filled in createRequestGrid, so it is loaded only when the Items tab was visible at
        /// start. It is passed to the request grid's cell and insert helpers.
        /// </summary>
        private InvoiceSettingsVO _invoiceSettings;
        /// <summary>
        /// Set to true here and not changed anywhere in this class. It is passed to the grid, tax
        /// lookup and cell-change helpers.
        /// </summary>
        private bool _isTaxable = true;
        /// <summary>
        /// Repository editors for the request grid's colour, store, tax and unit columns.
        /// CreateOrderGrid configures them, and createRequestGrid then attaches this form's
        /// EditValueChanged handlers.
        /// </summary>
        private RepositoryItemLookUpEdit colorLookUp = new RepositoryItemLookUpEdit();
        private RepositoryItemLookUpEdit storeLookUp = new RepositoryItemLookUpEdit();
        private RepositoryItemLookUpEdit taxLookUp = new RepositoryItemLookUpEdit();
        private RepositoryItemLookUpEdit unitLookUp = new RepositoryItemLookUpEdit();
        /// <summary>
        /// Store used for new request lines. It is set in createRequestGrid, from the request
        /// property's store or else from GetmainStore.
        /// </summary>
        private StoreVO _mainStore;

        /// <summary>
        /// Only builds the designer controls. No data is loaded until ShowForm opens the form and
        /// its Load handler runs.
        /// </summary>
        public frmMaintenanceContract()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load order matters. The grids are created before BeginEdit binds data. The installment
        /// control is shown with _maintenanceContract while that field may still be null, and
        /// BeginEdit passes it the loaded contract afterwards. contractManagementLoad needs the
        /// contract that BeginEdit loads. initLayout runs last so the per-user hidden tabs override
        /// the visibility set from the property.
        /// </summary>
        private async void frmMaintenanceContract_Load(object sender, EventArgs e)
        {
            try
            {
                CreateGrid_ContractKinds();
                CreateGrid_ContractConditions();
                await contractManagementInitialise();
                _installment.Show(tabInstallment, _maintenanceContract, components);
                await BeginEdit();
                contractManagementLoad();
                await initLayout();
            }
            catch (Exception ex)
            {
                // An exception stops the remaining load steps. The error is shown and the form
                // stays open with whatever was already loaded.
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Creates the grids only for tab pages that are visible at this point, which is before the
        /// contract is loaded. contractManagementLoad changes PageVisible afterwards, so a page
        /// made visible there has no grid columns built by this method.
        /// </summary>
        private async Task contractManagementInitialise()
        {
            if (tabItems.PageVisible)
            {
                // Needs _maintenanceContractProperty, which ShowForm sets before the form opens.
                await createRequestGrid();
            }
            if (tabOrders.PageVisible)
            {
                // The view is passed by ref, so the helper can replace the gvOrderIndex field
                // itself.
                OrderHelper.CreateOrderIndexGrid(ref gvOrderIndex, Name);
            }
            if (tabInvoice.PageVisible)
            {
                AccountsProj.Common.InvoiceHelper.createInvoiceListGrid(ref gvInvoices, false);
                // The layout is restored by form Name. The same key is used by SaveLayoutToXml in
                // OnFormClosing and in gvInvoicesRefreshData.
                AppServer.AppCode.AppHelper.RestoreLayoutFromXml(gvInvoices, Name);
            }
            if (tabVoucher.PageVisible)
            {
                AppServer.Accounting.AppVoucherHelper.VoucherIndexCreateGrid(ref gvVouchers, Name);//create Grid for Voucher
            }

            // The captions are set whether or not the pages are visible, so a page shown later by
            // contractManagementLoad still gets its caption.
            tabItems.Text = HelperName.Items;
            tabOrders.Text = HelperName.Orders;
            tabInvoice.Text = HelperName.Invoices;
            tabVoucher.Text = HelperName.Payments;
        }

        /// <summary>
        /// Saves the layouts of the three list grids after the base closing logic, so column
        /// changes made by the user are kept the next time the form opens.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The three layouts are saved after the base handler whatever e.Cancel holds at that
            // point.
            base.OnFormClosing(e);
            AppHelper.SaveLayoutToXml(gvOrderIndex, Name);
            AppHelper.SaveLayoutToXml(gvInvoices, Name);
            AppHelper.SaveLayoutToXml(gvVouchers, Name);
        }

        /// <summary>
        /// Loads the form with the maintenance contract specified by id and shows it 
        /// </summary>
        /// <param name="maintenanceContractId">
        /// The id of the contract to open. If empty, a new contract is created.
        /// </param>
        /// <param name="maintenanceContractProperty">The contract property to use.</param>
        /// <param name="propertyId">The id of the contract property to load.</param>
        public async Task ShowForm(Guid maintenanceContractId, MaintenanceContractPropertyVO maintenanceContractProperty = null, Guid propertyId = new Guid())
        {
            // A property id has priority over a passed property object. Without either, an empty
            // contract id opens a new contract under the default property, and any other id looks
            // up the property from the contract. OpenForm's second argument is true only in the
            // new-contract branch.
            try
            {      
                if (propertyId != Guid.Empty)
                {
                    // A page found by property id replaces any property object the caller passed
                    // in.
                    maintenanceContractProperty = await _fdm.GetMaintenanceContractPropertyBy(propertyId);
                }
                // Stored before the branches so BeginEdit can see it during Load, whichever branch
                // opens the form.
                _maintenanceContractId = maintenanceContractId;
                if (maintenanceContractProperty != null)
                {
                    this._maintenanceContractProperty = maintenanceContractProperty;
                    OpenForm(this, false, false, false, false, Convert.ToString(_maintenanceContractProperty.Id), true);
                    return;
                }

                if (maintenanceContractProperty == null && maintenanceContractId == Guid.Empty)
                {
                    this._maintenanceContractProperty = await _fdm.GetDefaultProperty();
                    OpenForm(this, true, false, false, false, Convert.ToString(_maintenanceContractProperty.Id), true);
                    return;
                }
                // At this point no property was given and the contract id is not empty, so the
                // contract's own property is looked up.
                _maintenanceContractProperty = await _fdm.GetMaintenanceContractPropertyByContractId(_maintenanceContractId);
                OpenForm(this, false, false, false, false, Convert.ToString(_maintenanceContractProperty.Id), true);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        #region ==========  General Function ==========

        /// <summary>
        /// Returns early when there is no contract or no order request. In that case the tab
        /// visibility and the insurance and maintenance company fields keep their designer state.
        /// </summary>
        private void contractManagementLoad()
        {
            if (_maintenanceContract == null || _maintenanceContract.OrderRequest == null) return;

            if (_maintenanceContract.MaintenanceContractProperty != null)
            {
                // Each Hide flag on the property is inverted into the page's visibility. For
                // example, HideTabOrder true gives tabOrders.PageVisible false.
                tabItems.PageVisible = !_maintenanceContract.MaintenanceContractProperty.HideTabRequest;
                tabOrders.PageVisible = !_maintenanceContract.MaintenanceContractProperty.HideTabOrder;
                tabInvoice.PageVisible = !_maintenanceContract.MaintenanceContractProperty.HideTabInvoice;
                tabVoucher.PageVisible = !_maintenanceContract.MaintenanceContractProperty.HideTabVoucher;
                TabPageMaintenanceKind.PageVisible = !_maintenanceContract.MaintenanceContractProperty.HideTabMaintenanceKind;
            }
            // These two lines sit outside the null check above and read
            // MaintenanceContractProperty directly, so they assume the contract always carries its
            // property.
            stbInsuranceCompany.Visible = tbInsuranceCompanyPercentage.Visible = !_maintenanceContract.MaintenanceContractProperty.HideInsuranceCompany;
            stbMaintenanceCompany.Visible = tbMaintenancePercentage.Visible = !_maintenanceContract.MaintenanceContractProperty.HideMaintenanceCompany;
            
            // Applies the order request's settings to the request grid. The view is passed by ref,
            // so the helper can replace it.
            AppOrderHelper.SetOrderGridProperty(_maintenanceContract.OrderRequest, ref gvRequest);
        }
        private async Task createRequestGrid()
        {
            // The request grid needs an order property. When the contract property has none, a
            // default one is fetched and stored on the property, so BeginEdit later passes it to
            // the contract fetch.
            if (_maintenanceContractProperty.RequestProperty == null)
            {
                // The default order property is asked for with Item kind, Stock type and true as
                // its third argument.
                _maintenanceContractProperty.RequestProperty = await _fdm.GetOrderProperty(OrderVO.Kinds.Item, OrderVO.OrderTypes.Stock, true);
            }

            // The four repository lookups are configured by CreateOrderGrid before their
            // EditValueChanged handlers are attached. Each call adds its handlers again, so
            // calling this method a second time would make every lookup change fire twice.
            await OrderHelper.CreateOrderGrid(gvRequest, _isTaxable, unitLookUp, taxLookUp, storeLookUp, colorLookUp, _maintenanceContractProperty.RequestProperty, _taxDefualt);
            unitLookUp.EditValueChanged += unitLookUp_EditValueChanged;
            colorLookUp.EditValueChanged += ColorLookUp_EditValueChanged;
            storeLookUp.EditValueChanged += storeLookUp_EditValueChanged;
            taxLookUp.EditValueChanged += TaxLookUp_EditValueChanged;
            // The invoice settings are fetched only here, so they stay null when the Items tab was
            // hidden at start. In that case the cell and insert helpers receive null.
            _invoiceSettings = await _fdm.GetInvoiceSettings();

            // Order lines need a store. The store from the request property is used first, and the
            // main store is fetched only when that property has none.
            if (_maintenanceContractProperty.RequestProperty.Store != null)
            {
                _mainStore = _maintenanceContractProperty.RequestProperty.Store;
            }
            else
            {
                _mainStore = await _fdm.GetmainStore();
            }
        }

        private void CostCenterLookUp_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void storeLookUp_EditValueChanged(object sender, EventArgs e)
        {
            // This handler and the next three are attached in createRequestGrid, not in the
            // designer. Each one hands the same lookup and gvRequest to OrderHelper.
            OrderHelper.StoreLookUp_EditValueChanged(ref gvRequest, storeLookUp);
        }

        private void TaxLookUp_EditValueChanged(object sender, EventArgs e)
        {
            OrderHelper.TaxLookUp_EditValueChanged(taxLookUp, ref gvRequest, _isTaxable);
        }
        private void ColorLookUp_EditValueChanged(object sender, EventArgs e)
        {
            OrderHelper.ColorLookUp_EditValueChanged(ref gvRequest, colorLookUp);
        }

        private async void unitLookUp_EditValueChanged(object sender, EventArgs e)
        {
            // Unlike the other three lookup handlers, this one awaits its helper and also passes
            // _fdm.
            await AccountsProj.Orders.OrderHelper.UnitLookUp_EditValueChanged(unitLookUp, gvRequest, _fdm);
        }

        private  async Task initLayout()
        {
            // These captions come from HelperName and replace the designer texts each time the
            // form loads.
            tabPageLinks.Text = HelperName.Links;
            TabPageInfo.Text = HelperName.Info;
            TabPageCondition.Text = HelperName.Conditions;
            TabPageMaintenanceKind.Text = HelperName.MaintenanceKind;

            // Hides every tab the current user has been denied on this form. Single throws when a
            // stored TabId matches no page or more than one page on xtraTabControl1.
            var userTabsVO = await _fdm.GetUserFormTab(this.Name, AppHelper.CurrentUser.Id);
            // With an empty list, every page keeps the visibility that contractManagementLoad
            // left.
            foreach (UserFormTabVO userFormTab in userTabsVO)
            {
                xtraTabControl1.TabPages.Single(o => o.Name == userFormTab.FormTabItem.TabId).PageVisible = false;
            }

        }

        #endregion

        #region ==========  Links  Function ==========

        /// <summary>
        /// The links control is added to its page only once, on the first call. Every call then
        /// points it at the current contract and refreshes it. On the first call the grid is
        /// refreshed once before OwnerId is set and once after.
        /// </summary>
        private async Task loadLinks()
        {
            if (!tabPageLinks.Controls.Contains(_links))
            {
                _links.Dock = DockStyle.Fill;
                tabPageLinks.Controls.Add(_links);
                await _links.refresgLinksGrid();
            }

            // Needs a loaded contract. BeginEdit calls this only after it has set
            // _maintenanceContract.
            _links.OwnerId = _maintenanceContract.Id;

            await _links.refresgLinksGrid();
        }

        #endregion

        #region ==========  contractManagement  Function : All code goes into this region ==========
        /// <summary>
        /// Loads the contract and copies every field into the controls. A non-empty
        /// _maintenanceContractId loads that contract from storage only while no contract is set,
        /// so a contract assigned by the First, Next, Previous or Last buttons is shown as it is.
        /// A new contract is created only when there is no id and no contract yet.
        /// </summary>
        private async Task BeginEdit()
        {
            try
            {
                if (_maintenanceContract == null && _maintenanceContractId != Guid.Empty)
                {
                    // RequestProperty is whatever the property holds. createRequestGrid fills it
                    // when it is null, but only when the Items tab was visible at start.
                    _maintenanceContract = await _fdm.GetMaintenanceContractById(_maintenanceContractId, _maintenanceContractProperty.RequestProperty);
                }
                else if (_maintenanceContract == null)
                {
                    _maintenanceContract = await _fdm.GetNew(_maintenanceContractProperty,_maintenanceContractProperty.RequestProperty);
                }

                // From here on, every field is copied from the contract into its control. EndEdit
                // reads the same controls back in the reverse direction.
                ratingControl1.Rating = _maintenanceContract.Rating;
                tbCode.Text = _maintenanceContract.Code;
                tbNumber.Text = _maintenanceContract.Number.ToString();
                tbNote.Text = _maintenanceContract.Note;

                dtContractDate.DateTime = _maintenanceContract.ContractDate;
                dtLeaseStartDate.DateTime = _maintenanceContract.StartDate;
                // When the branch is null the text becomes null. EndEdit treats null or empty
                // picker text as cleared, so an unset reference stays unset across a save.
                stbBranch.Text = _maintenanceContract.Branch?.Name;

                // The cancel date control is left as it is when the contract has no cancel date,
                // so it can keep the designer's default value or the previous contract's date.
                if(_maintenanceContract.CanceledDate != null)
                {
                    dtCanceledDate.DateTime = (DateTime)_maintenanceContract.CanceledDate;
                }
                dtLeaseEndDate.DateTime = _maintenanceContract.EndDate;

                // ConvertToString formats each decimal for display. EndEdit parses the text back
                // with ToDecimal.
                tbCustomerPercentage.Text = _maintenanceContract.CustomerPercentage.ConvertToString();
                tbInsuranceCompanyPercentage.Text = _maintenanceContract.InsuranceCompanyPercentage.ConvertToString();
                tbMaintenancePercentage.Text = _maintenanceContract.MaintenancePercentage.ConvertToString();
                tbContractValue.Text = _maintenanceContract.ContractValue.ConvertToString();

                // Each enum lookup is rebound to its enum type before its value is set, so the
                // value has a matching list item.
                cbRentalKind.DataSourceEnum(typeof(RentPriceVO.RentalKinds));
                cbRentalKind.EditValue = _maintenanceContract.RentalKind;

                cbStatus.DataSourceEnum(typeof(MaintenanceContractVO.Statuses));
                // Assigning EditValue can raise cbStatus_SelectedValueChanged through
                // EditValueChanged. Loading a contract that is neither Draft nor Cancelled
                // therefore disables the status lookup, and loading a Cancelled one shows the
                // cancel date.
                cbStatus.EditValue = _maintenanceContract.Status;

                cbLevel.DataSourceEnum(typeof(MaintenanceContractVO.Levels));
                cbLevel.EditValue = _maintenanceContract.Level;

                stbCustomer.Text = _maintenanceContract.Customer?.Name;
                stbInsuranceCompany.Text = _maintenanceContract.InsuranceCompany?.Name;
                stbMaintenanceCompany.Text = _maintenanceContract.MaintenanceCompany?.Name;
                stbMaintenanceElement.Text = _maintenanceContract.MaintenanceElement?.Name;
                stbMaintenanceModel.Text = _maintenanceContract.MaintenanceModel?.Name;
                stbRepresentative.Text = _maintenanceContract.Representative?.Name;
                stbUnit.Text = _maintenanceContract.RealEstateUnit?.Name;
                stbCostCenter.Text = _maintenanceContract.CostCenter?.Name;

                // The grids are rebound only after the plain fields are set. The request refresh
                // also refreshes the order list.
                gvModuleKindRefreshData();
                gvConditionRefreshData();
                gvRequestRefreshData();
                gvInvoicesRefreshData();
                gvVouchersRefreshData();
                await loadLinks();
                // Runs after the data is bound. Any status other than Draft makes every editor
                // under the tab control read-only. Nothing here switches them back, so moving on
                // to a Draft contract leaves them read-only.
                setReadOnly();
                // The installment control receives both the contract's list and the contract
                // itself, after the read-only pass.
                await _installment.beginEditInstallment(_maintenanceContract.InstallmentList, _maintenanceContract);

                // The caption has the form "property name // code : customer". The customer part
                // is empty when no customer is set.
                Text = $"{_maintenanceContract.MaintenanceContractProperty.Name} // {_maintenanceContract.Code} : {_maintenanceContract.Customer?.Name}";
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Redisplays only the contract value, for use after request cell changes that can
        /// recalculate it.
        /// </summary>
        private void BeginEdit_ContractValue()
        {
            tbContractValue.Text = _maintenanceContract.ContractValue.ConvertToString();
        }

        /// <summary>
        /// With no voucher links, the grid keeps its earlier data source instead of being emptied.
        /// </summary>
        private void gvVouchersRefreshData()
        {
            if (_maintenanceContract.ContractVouchers == null)
            {
                return;
            }
            // Each voucher link is projected to its voucher, and a new list is bound on every
            // call.
            gcVouchers.DataSource = _maintenanceContract.ContractVouchers.Select(o => o.MaintenanceVoucher).ToList();
        }

        /// <summary>
        /// Saves the grid layout before the helper rebinds the grid, so the user's column layout is
        /// not lost when the data is reloaded.
        /// </summary>
        private void gvInvoicesRefreshData()
        {
            AppServer.AppCode.AppHelper.SaveLayoutToXml(gvInvoices, Name);
            // The invoice view goes by ref, and the helper takes the whole contract to find its
            // invoices.
            AccountsProj.Common.InvoiceHelper.gvInvoicesRefreshData(ref gvInvoices,_maintenanceContract);
        }

        private void gvRequestRefreshData()
        {
            if (_maintenanceContract.OrderRequest != null)
            {
                // The order's own item list is bound, so edits made in the grid change those item
                // objects directly.
                gcRequest.DataSource = _maintenanceContract.OrderRequest.OrderItems;
                // This call sits inside the null check, so a contract without an order request
                // leaves the order list unrefreshed as well.
                gvOrderIndexRefresh();
            }
        }

        /// <summary>
        /// With no order links, the order grid keeps its earlier data source instead of being
        /// emptied.
        /// </summary>
        private void gvOrderIndexRefresh()
        {
            if (_maintenanceContract.ContractOrders == null)
            {
                return;
            }
            // Each order link is projected to its order, and a new list is bound before the view
            // is refreshed.
            gcOrderIndex.DataSource = _maintenanceContract.ContractOrders.Select(o => o.MaintenanceOrder).ToList();
            gvOrderIndex.RefreshData();
        }

        private void setReadOnly()
        {
            if (_maintenanceContract.Status != MaintenanceContractVO.Statuses.Draft)
            {
                // Only controls inside xtraTabControl1 are affected. The toolbar is added straight
                // to the form, so Save, navigation and Exit stay usable.
                AppServer.AppCode.ExtensionMethods.SetChildrenReadOnly(xtraTabControl1);
            }
        }

        private void gvConditionRefreshData()
        {
            // The contract's condition list is bound directly. The add and delete handlers change
            // the contract first and then call this method to rebind.
            gcCondition.DataSource = _maintenanceContract.ContractConditions;
            gvCondition.RefreshData();
        }

        private void gvModuleKindRefreshData()
        {
            // Same pattern as the conditions grid, for the contract-kind list.
            gcModuleKind.DataSource = _maintenanceContract.ContractKinds;
            gvModuleKind.RefreshData();
        }

        /// <summary>
        /// Copies the controls back into the contract before saving. Errors are passed on to the
        /// caller, so Persist does not send a contract that may be only partly updated.
        /// </summary>
        private void EndEdit()
        {
            try
            {

                // The text is stored exactly as typed, with no trimming or validation.
                _maintenanceContract.Code = tbCode.Text;
                // ToInt and ToDecimal convert the typed text. The value they give for empty or
                // non-numeric text is decided by those extensions.
                _maintenanceContract.Number = tbNumber.Text.ToInt();
                // The rating control's value is copied back as it stands.
                _maintenanceContract.Rating = ratingControl1.Rating;
                _maintenanceContract.Note = tbNote.Text;

                //First Tab
                _maintenanceContract.ContractDate = dtContractDate.DateTime;
                _maintenanceContract.StartDate = dtLeaseStartDate.DateTime;
                _maintenanceContract.EndDate = dtLeaseEndDate.DateTime;

                _maintenanceContract.CustomerPercentage = tbCustomerPercentage.Text.ToDecimal();
                _maintenanceContract.InsuranceCompanyPercentage = tbInsuranceCompanyPercentage.Text.ToDecimal();
                _maintenanceContract.MaintenancePercentage = tbMaintenancePercentage.Text.ToDecimal();
                _maintenanceContract.ContractValue = tbContractValue.Text.ToDecimal();

                // Hard casts of EditValue. An empty lookup gives null, and unboxing null throws,
                // which ends up in the catch below.
                _maintenanceContract.RentalKind = (RentPriceVO.RentalKinds)cbRentalKind.EditValue;
                _maintenanceContract.Status = (MaintenanceContractVO.Statuses)cbStatus.EditValue;
                _maintenanceContract.Level = (MaintenanceContractVO.Levels)cbLevel.EditValue;


                // Clearing a picker's text is the only way a reference is removed. A non-empty
                // text keeps whatever the SelectClick handlers last assigned.
                if (string.IsNullOrEmpty(stbCustomer.Text)) _maintenanceContract.Customer = null;

                if (string.IsNullOrEmpty(stbInsuranceCompany.Text)) _maintenanceContract.InsuranceCompany = null;

                if (string.IsNullOrEmpty(stbMaintenanceCompany.Text)) _maintenanceContract.MaintenanceCompany = null;

                if (string.IsNullOrEmpty(stbMaintenanceElement.Text)) _maintenanceContract.MaintenanceElement = null;

                if (string.IsNullOrEmpty(stbMaintenanceModel.Text)) _maintenanceContract.MaintenanceModel = null;

                if (string.IsNullOrEmpty(stbRepresentative.Text)) _maintenanceContract.Representative = null;

                if (string.IsNullOrEmpty(stbUnit.Text)) _maintenanceContract.RealEstateUnit = null;

                if (string.IsNullOrEmpty(stbCostCenter.Text)) _maintenanceContract.CostCenter = null;

                if (string.IsNullOrEmpty(stbBranch.Text)) _maintenanceContract.Branch = null;

                // A cancel date is stored only while the status is Cancelled. Any other status
                // clears it, so it cannot outlive a change of status.
                if(_maintenanceContract.Status == MaintenanceContractVO.Statuses.Cancelled)
                {
                    _maintenanceContract.CanceledDate = dtCanceledDate.DateTime;
                }
                else
                {
                    _maintenanceContract.CanceledDate = null;
                }

                // Replaces the contract's installment list with the list held by the installment
                // control.
                _maintenanceContract.InstallmentList = _installment.GetInstallmentList();

                // The grid editors are closed after the fields are copied. Any value still in an
                // open cell editor is committed only at this point.
                gvCondition.CloseEditor();
                gvRequest.CloseEditor();
                gvOrderIndex.CloseEditor();
                gvInvoices.CloseEditor();
            }
            catch (Exception)
            {
                // Rethrows without wrapping, keeping the stack trace for the handler in Persist.
                throw;
            }
        }

        #endregion

        #region ==========  Contract Kinds  Function : All code goes into this region ==========
        /// <summary>
        /// Builds the contract-kind grid by code. Only Quantity and Note can be edited. Code and
        /// Name are read through the nested MaintenanceKind path, and the delivered and remaining
        /// quantities are display only.
        /// </summary>
        private void CreateGrid_ContractKinds()
        {
            // The counter gives the columns visible positions 0 to 5 in the order they are added,
            // and that order is also the display order.
            byte index = 0;
            GridColumn col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "Code";
            // A dotted FieldName makes the grid read Code from the row's nested MaintenanceKind
            // object.
            col.FieldName = "MaintenanceKind.Code";
            col.Caption = HelperName.Code;
            // Only the Code column is centered, and the others keep the default alignment.
            col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col.OptionsColumn.AllowEdit = false;
            gvModuleKind.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "Name";
            col.FieldName = "MaintenanceKind.Name";
            col.Caption = HelperName.Name;
            col.OptionsColumn.AllowEdit = false;
            gvModuleKind.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "Quantity";
            col.FieldName = "Quantity";
            col.Caption = HelperName.QuantityName;
            col.OptionsColumn.AllowEdit = true;
            gvModuleKind.Columns.Add(col);


            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "QuantityDelivered";
            col.FieldName = "QuantityDelivered";
            col.Caption = HelperName.QuantityDelivered;
            col.OptionsColumn.AllowEdit = false;
            gvModuleKind.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "QuantityLeft";
            col.FieldName = "QuantityLeft";
            col.Caption = HelperName.QuantityLeft;
            col.OptionsColumn.AllowEdit = false;
            gvModuleKind.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "Note";
            col.FieldName = "Note";
            col.Caption = HelperName.Note;
            col.OptionsColumn.AllowEdit = true;
            gvModuleKind.Columns.Add(col);

            // The auto-filter row is shown above the rows. A focus on that row gives a negative
            // FocusedRowHandle, which the delete handler ignores.
            gvModuleKind.OptionsView.ShowAutoFilterRow = true;
        }

        private void CreateGrid_ContractConditions()
        {
            // A single editable Note column, shown at position 0, with the same auto-filter row as
            // the kinds grid.
            byte index = 0;
            GridColumn col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "Note";
            col.FieldName = "Note";
            col.Caption = HelperName.Note;
            col.OptionsColumn.AllowEdit = true;
            gvCondition.Columns.Add(col);

            gvCondition.OptionsView.ShowAutoFilterRow = true;
        }

        /// <summary>
        /// Dispatches by the ToolStrip item's Name, so renaming a button in the designer silently
        /// turns off its action.
        /// </summary>
        private async void tsMaintenanceContract_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    {
                        // Closing runs OnFormClosing, which saves the three list grid layouts.
                        Close();
                        break;
                    }
                case "btnSave":
                    {
                        // Persist closes the form itself after a save that does not throw.
                        await Persist();
                        break;
                    }
                case "btnDelete":
                    {
                        if (_maintenanceContract == null) return;
                        try
                        {
                            // The message returned by Delete is shown, and the form closes. If
                            // Delete throws, the form stays open with the contract unchanged.
                            string b = await _fdm.Delete(_maintenanceContract);
                            AppHelper.ShowMessage(this, b);
                            Close();
                        }
                        catch (Exception ex)
                        {
                            AppHelper.ShowException(this, ex);
                        }
                        break;
                    }
                case "btnPrint":
                    {
                        // Print only sets currentObj to the open contract. Any printing happens
                        // outside this method.
                        currentObj = _maintenanceContract;
                        break;
                    }
                case "btnFirst":
                    {
                        // First and Last have no null check, unlike Next and Previous, so both
                        // need a loaded contract with its property set.
                        _maintenanceContract = await _fdm.getFirst(_maintenanceContract.MaintenanceContractProperty.Id);
                        // The navigation result is already set, so BeginEdit binds it without
                        // fetching it again.
                        await BeginEdit();
                        break;
                    }
                case "btnNext":
                    {
                        if (_maintenanceContract == null) return;

                        // Next and Previous move by the contract Number within the same contract
                        // property.
                        _maintenanceContract = await _fdm.getNext(_maintenanceContract.Number, _maintenanceContract.MaintenanceContractProperty.Id);
                        // If getNext returns null, BeginEdit reloads the contract whose id
                        // ShowForm stored, or creates a new one when that id is empty.
                        await BeginEdit();
                        break;
                    }
                case "btnPrevious":
                    {
                        if (_maintenanceContract == null) return;

                        // Same as Next, but moving backwards by Number within the property.
                        _maintenanceContract = await _fdm.getPrevious(_maintenanceContract.Number, _maintenanceContract.MaintenanceContractProperty.Id);
                        await BeginEdit();
                        break;
                    }
                case "btnLast":
                    {
                        // Like First, this reads the current contract's property id, so a contract
                        // must be loaded before it is pressed.
                        _maintenanceContract = await _fdm.getLast(_maintenanceContract.MaintenanceContractProperty.Id);
                        await BeginEdit();
                        break;
                    }
            }
        }

        #endregion

        #region ==========  Save Function ==========

        /// <summary>
        /// EndEdit runs before the save so the contract holds the current control values. The form
        /// closes only after a save that does not throw, and a failed save keeps it open.
        /// </summary>
        private async Task Persist()
        {
            // Holds the data layer's reply for display.
            string b = "";

            try
            {
                EndEdit();

                // TaskOverlay wraps the persist task; the text it returns is shown to the user as
                // it is.
                b = await _fdm.Persist(_maintenanceContract).TaskOverlay(this);
                // The reply is shown before the form closes, so the user sees the outcome first.
                AppHelper.ShowMessage(this, b);
                Close();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        #endregion

        #region ==========  Event  Function :All event Click, Press, Enter, PrefixChanged, Text Changed, Leave, etc goes into this Region.  ==========
        private void stbMaintenanceElement_SelectClick(object sender, EventArgs e)
        {
            // Whatever the picker returns replaces the reference. A result of another type becomes
            // null through the as cast. EndEdit then keeps this value as long as the picker shows
            // text.
            _maintenanceContract.MaintenanceElement = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.MaintenanceElementSelect) as MaintenanceModuleVO;
        }

        private void stbUnit_SelectClick(object sender, EventArgs e)
        {
            // Same pattern, for the real estate unit.
            _maintenanceContract.RealEstateUnit = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.UnitSelect) as RealEstateUnitVO;
        }
        private void stbMaintenanceModel_SelectClick(object sender, EventArgs e)
        {
            // Same pattern, using the model search with the MaintenanceModuleVO type that the
            // element picker also uses.
            _maintenanceContract.MaintenanceModel = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.MaintenanceModelSelect) as MaintenanceModuleVO;
        }
        private void stbCustomer_SelectClick(object sender, EventArgs e)
        {
            // The customer and insurance company pickers use the same customer search kind.
            _maintenanceContract.Customer = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.CustomerSupplierCustomerSelect) as CustomerSupplierVO;
        }

        private void stbInsuranceCompany_SelectClick(object sender, EventArgs e)
        {
            // Same search as the customer picker, stored as the insurance company.
            _maintenanceContract.InsuranceCompany = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.CustomerSupplierCustomerSelect) as CustomerSupplierVO;
        }
        private void stbMaintenanceCompany_SelectClick(object sender, EventArgs e)
        {
            // Uses the maintenance-company search kind, and the result is stored as a
            // CustomerSupplierVO.
            _maintenanceContract.MaintenanceCompany = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.CustomerSupplierMaintenanceCompanySelect) as CustomerSupplierVO;
        }

        private void stbRepresentative_SelectClick(object sender, EventArgs e)
        {
            // Same pattern, for the representative.
            _maintenanceContract.Representative = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.RepresentativeSelect) as RepresentativeVO;
        }

        /// <summary>
        /// The picked kind comes back through the shared AppHelper.Obj after the dialog closes.
        /// Nothing is added when that object is not a MaintenanceModuleVO.
        /// </summary>
        private void btnAddContractKind_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog runs modally. Its choice is read from AppHelper.Obj after ShowDialog
                // returns.
                frmServerSelect frm = new frmServerSelect(SearchKinds.MaintenanceModuleKindSelect);
                frm.ShowDialog();

                MaintenanceModuleVO vtd = AppHelper.Obj as MaintenanceModuleVO;

                if (vtd != null)
                {
                    // The contract goes by ref, so the data layer can replace the object the form
                    // holds. The grid is then rebound from the result.
                    _fdm.AddMaintenanceContractKind(vtd, ref _maintenanceContract);
                    gvModuleKindRefreshData();
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void btnDeleteContractKind_Click(object sender, EventArgs e)
        {
            try
            {
                // A negative row handle means no data row is focused, for example a group or
                // filter row, so there is nothing to delete.
                if (gvModuleKind.FocusedRowHandle < 0)
                    return;

                // The focused row is read as a contract kind and handed by ref with the contract
                // to the data layer, which returns the message shown below.
                MaintenanceContractKindVO cpr = gvModuleKind.GetRow(gvModuleKind.FocusedRowHandle) as MaintenanceContractKindVO;

                string b = _fdm.DeleteMaintenanceContractKind(cpr, ref _maintenanceContract);

                gvModuleKindRefreshData();
                AppHelper.ShowMessage(this, b);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Every template picked in the dialog is added as a condition, in the order the dialog
        /// returns them. The grid is refreshed once after the loop.
        /// </summary>
        private void btnAddCondition_Click(object sender, EventArgs e)
        {
            using (frmServerSelect frm = new frmServerSelect(SearchKinds.ConditionSelect))
            {
                frm.ShowDialog();

                // The foreach casts each returned object to TemplateVO. An empty list adds
                // nothing, and the grid is still rebound.
                foreach (TemplateVO cpr in frm.ObjectList)
                {
                    _fdm.AddMaintenanceCondition(cpr, ref _maintenanceContract);

                }
                gvConditionRefreshData();
            }
        }
        private void btnDeleteCondition_Click(object sender, EventArgs e)
        {
            try
            {
                // Same guard as the kinds grid: no focused data row means there is nothing to
                // delete.
                if (gvCondition.FocusedRowHandle < 0)
                    return;

                ConditionVO cpr = gvCondition.GetRow(gvCondition.FocusedRowHandle) as ConditionVO;

                // The contract goes by ref, and the returned message is shown after the grid is
                // rebound.
                string b = _fdm.DeleteMaintenanceContractCondition(cpr, ref _maintenanceContract);

                gvConditionRefreshData();

                AppHelper.ShowMessage(this, b);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }


        /// <summary>
        /// Once the status is anything other than Draft or Cancelled, the status lookup is turned
        /// off, so that status cannot be changed again in this form. Cancelled makes the cancel
        /// date visible. The handler never hides that date again.
        /// </summary>
        private void cbStatus_SelectedValueChanged(object sender, EventArgs e)
        {
            // The casts below unbox EditValue, so a cleared lookup has to stop here.
            if (cbStatus.EditValue == null) return;

            // For example, Draft and Cancelled both leave the lookup enabled, and any other status
            // disables it.
            if ((MaintenanceContractVO.Statuses)cbStatus.EditValue != MaintenanceContractVO.Statuses.Draft && (MaintenanceContractVO.Statuses)cbStatus.EditValue != MaintenanceContractVO.Statuses.Cancelled)
            {
                cbStatus.Enabled = false;
            }

            if ((MaintenanceContractVO.Statuses)cbStatus.EditValue == MaintenanceContractVO.Statuses.Cancelled)
            {
                dtCanceledDate.Visible = true;
            }
        }

        private void cbRentalKind_SelectedValueChanged(object sender, EventArgs e)
        {
            // Reacts only while the lookup has focus. BeginEdit also sets EditValue through code,
            // and without this check loading a contract would recompute its end date.
            if (!cbRentalKind.ContainsFocus) return;

            // The lookup value is copied to the contract first, because SetContractEndDate reads
            // the contract and not the control.
            _maintenanceContract.RentalKind = (RentPriceVO.RentalKinds)cbRentalKind.EditValue;
            // The end date is worked out from the rental kind by the data layer and then copied
            // back into the end date control.
            _fdm.SetContractEndDate(ref _maintenanceContract);
            dtLeaseEndDate.DateTime = _maintenanceContract.EndDate;
        }

        private void stbCostCenter_SelectClick(object sender, EventArgs e)
        {
            // Same pattern, for the cost center.
            _maintenanceContract.CostCenter = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.CostCenterSelect) as CostCenterVO;
        }

        /// <summary>
        /// Every request cell change is handed to the order helper with a fixed 1. ContractValue is
        /// redisplayed afterwards because that helper can recalculate it.
        /// </summary>
        private async void gvOrder_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // The helper works on the contract's order request and the request view, and gets
                // the form as its last argument.
                await AppOrderHelper.CellValueChanged(e, gvRequest, _maintenanceContract.OrderRequest, _invoiceSettings, _mainStore, _taxDefualt, _isTaxable, _fdm, null, 1, this);

                BeginEdit_ContractValue();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private async void gvRequest_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Without a focused column there is nothing to act on, and every branch below
                // reads the column's Name.
                if (gvRequest.FocusedColumn == null) return;

                // Only the exact key combinations below are handled, and any other key passes
                // through to the grid.
                switch (e.KeyData)
                {
                    case Keys.Control | Keys.O:
                        {
                            // Opens the order property dialog for the request's own order
                            // property, with false as the second argument.
                            ShowFormDialog<frmOrderProperty>(_maintenanceContract.OrderRequest.OrderProperty.Id, false);
                            break;
                        }
                    case Keys.Enter:
                        {

                            // Enter in Quantity or ItemPrice moves to the next column. Setting
                            // Handled stops the grid's own Enter handling.
                            if(gvRequest.FocusedColumn.Name.Equals("Quantity") || gvRequest.FocusedColumn.Name.Equals("ItemPrice"))
                            {
                                // The view goes by ref, so the helper can move focus on the
                                // field's view.
                                AppOrderHelper.movetoNextColumn(ref gvRequest);
                                e.Handled = true;
                            }
                            else if (gvRequest.FocusedColumn.Name == "Code" || gvRequest.FocusedColumn.Name == "Name")
                            {


                                // Passes the typed code to the item search through the shared
                                // AppHelper.Code. An empty editor passes an empty string instead
                                // of null.
                                if (gvRequest.EditingValue != null)
                                {
                                    AppHelper.Code = gvRequest.EditingValue.ToString();
                                }
                                else
                                {
                                    AppHelper.Code = "";
                                }

                                // The helpers work on a local reference to the order, and the
                                // result is written back so the contract holds the updated order.
                                OrderVO order = _maintenanceContract.OrderRequest;
                                // The focused row handle tells the helper where to insert, and the
                                // numeric, store, tax and settings arguments match those used in
                                // cell changes.
                                await AppOrderHelper.InsertItem(gvRequest, order, gvRequest.FocusedRowHandle, 0,1, null, _mainStore, _taxDefualt, _isTaxable, _invoiceSettings,_fdm,this);
                                _maintenanceContract.OrderRequest = order;
                            }
                            else if (gvRequest.FocusedColumn.Name == "ItemSize")
                            {
                                // Enter in the size column hands the view to the size helper.
                                AppOrderHelper.InsertSize(ref gvRequest);
                            }
                            else if (gvRequest.FocusedColumn.Name == "Note"&& string.IsNullOrEmpty(gvRequest.EditingValue?.ToString()))
                            {
                                // A note is added only when the Note cell is empty. Enter on a
                                // Note cell that has text does nothing here.
                                AppOrderHelper.AddNote(ref gvRequest);
                            }
                            break;
                        }
                    case Keys.Control | Keys.Insert:// Add Item Group
                        {
                            OrderVO order = _maintenanceContract.OrderRequest;
                            // Same local-reference and write-back pattern as the insert above, for
                            // adding a group row.
                            AppOrderHelper.OrderItemInsert(ref order, ref gvRequest);
                            _maintenanceContract.OrderRequest = order;
                            break;
                        }
                    case Keys.Control | Keys.Delete:// Delete Item Group
                        {
                            OrderVO order = _maintenanceContract.OrderRequest;
                            // Removes the group row through the helper and writes the possibly
                            // replaced order back into the contract.
                            AppOrderHelper.OrderItemDelete(ref order, ref gvRequest);
                            _maintenanceContract.OrderRequest = order;
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private async void btnAddOrder_Click(object sender, EventArgs e)
        {
            // The helper receives the contract, the order view and the data layer. The list here
            // is not rebound afterwards.
            await OrderHelper.OrderAdd(_maintenanceContract, gvOrderIndex, _fdm);
        }

        private async void btnDeleteOrder_Click(object sender, EventArgs e)
        {
            try
            {
                if (AppHelper.ConfirmBeforeDeleted() != DialogResult.Yes) return;

                // The helper works on the order view, deletes the chosen order and returns the
                // message shown below.
                string c = await OrderHelper.OrderDelete(gvOrderIndex, _fdm);
                AppHelper.ShowMessage(this, c);
                // Rebinds from the contract's in-memory ContractOrders, because nothing in this
                // handler reloads the contract.
                gvOrderIndexRefresh();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }

        }

        /// <summary>
        /// After an order is edited, the whole contract is fetched again so the order list shows
        /// the saved state. The fields on the Info tab are not rebound.
        /// </summary>
        private async void gvOrderIndex_DoubleClick(object sender, EventArgs e)
        {
            // The edit finishes before the reload, so the fetch below sees the saved order.
            await OrderHelper.OrderEdit(gvOrderIndex);
            _maintenanceContract = await _fdm.GetMaintenanceContractById(_maintenanceContract.Id, _maintenanceContractProperty.RequestProperty);
            gvOrderIndexRefresh();
        }

        private void gvOrderIndex_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Row colours come from the shared helper, applied to the view by ref.
            OrderHelper.OrderIndex_RowStyle(e ,ref gvOrderIndex);
        }

        private async void btnInvoiceAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The helper gets the contract, the invoice view and the data layer. An error is
                // shown instead of being raised to the caller.
                await AccountsProj.Common.InvoiceHelper.InvoiceAdd(_maintenanceContract, gvInvoices,_fdm);
            }
            catch(Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Asks for confirmation twice, once generally and once through the invoice itself. Only
        /// then is the invoice moved to the recycle bin, after which the grid is reloaded.
        /// </summary>
        private async void btnInvoiceDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (AppHelper.ConfirmBeforeDeleted() != DialogResult.Yes)
                    return;

                // With no row focused, GetRow returns null and the call below throws, and the
                // catch shows that error.
                InvoiceVO inv = (InvoiceVO)gvInvoices.GetRow(gvInvoices.FocusedRowHandle);
                await inv.ShowDeleteConfirm();

                // The invoice is sent to the recycle bin, and the returned message is shown before
                // the list reloads.
                string b = await _fdm.RemoveInvoiceToRecycle(inv);

                AppHelper.ShowMessage(this, b);
                gvInvoicesRefreshData();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private async void gvInvoices_DoubleClick(object sender, EventArgs e)
        {
            // Opens the focused invoice for editing, with true as the flag argument and the
            // contract for context.
            await AccountsProj.Common.InvoiceHelper.InvoiceEdit(gvInvoices,true, _maintenanceContract);
        }

        private void gvInvoices_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Invoice row colours come from the shared helper, applied by ref.
            AccountsProj.Common.InvoiceHelper.GridViewInvoices_RowStyle(e, ref gvInvoices);
        }

        private async void btnVoucherAdd_Click(object sender, EventArgs e)
        {
            try
            {
                (_maintenanceContract, gvVouchers) = await AccountsProj.Common.VoucherHelper.VoucherAdd(_maintenanceContract, gvVouchers, _fdm);
                gvVouchersRefreshData();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private async void btnVoucherDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The helper deletes through the view and the form. The list is then rebuilt from
                // the contract's in-memory voucher links.
                await AccountsProj.Common.VoucherHelper.VoucherDelete(gvVouchers, this);
                gvVouchersRefreshData();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// The edit callback does nothing. The grid is rebuilt from the contract's voucher links
        /// after the edit, and those links are not reloaded here.
        /// </summary>
        private  void gvVouchers_DoubleClick(object sender, EventArgs e)
        {
             AccountsProj.Common.VoucherHelper.VoucherEdit(ref gvVouchers, this, (s, o) => { });
            gvVouchersRefreshData();
        }

        private void gvVouchers_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Voucher row colours come from the shared helper, applied by ref.
            AccountsProj.Common.VoucherHelper.GridViewVoucherIndex_RowStyle(e, ref gvVouchers);
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // Same picker pattern, for the branch.
            _maintenanceContract.Branch = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.BranchSelect) as BranchVO;
        }

        #endregion

        /// <summary>
        /// Disposes the designer's component container only on the disposing path, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-built layout and event wiring. The page Name values set here are what
        /// initLayout matches against stored TabId values. The status and rental lookups are wired
        /// through EditValueChanged, despite their handler names.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaintenanceContract));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tbNumber = new WinControls.WinTextBox(this.components);
            this.tbCustomerPercentage = new WinControls.WinTextBox(this.components);
            this.tbContractValue = new WinControls.WinTextBox(this.components);
            this.tbNote = new WinControls.WinMemoEdit();
            this.tsMaintenanceContract = new WinControls.WinToolStripItm(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.TabPageInfo = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.cbStatus = new WinControls.WinLookUpEdit();
            this.cbRentalKind = new WinControls.WinLookUpEdit();
            this.cbLevel = new WinControls.WinLookUpEdit();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.stbCostCenter = new WinControls.WinButtonEdit();
            this.stbMaintenanceModel = new WinControls.WinButtonEdit();
            this.stbUnit = new WinControls.WinButtonEdit();
            this.stbMaintenanceElement = new WinControls.WinButtonEdit();
            this.dtLeaseEndDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtCanceledDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtLeaseStartDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtContractDate = new WinControls.DevExpressControls.DevDateEdit();
            this.ratingControl1 = new DevExpress.XtraEditors.RatingControl();
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.stbRepresentative = new WinControls.WinButtonEdit();
            this.stbMaintenanceCompany = new WinControls.WinButtonEdit();
            this.stbInsuranceCompany = new WinControls.WinButtonEdit();
            this.stbCustomer = new WinControls.WinButtonEdit();
            this.tbInsuranceCompanyPercentage = new WinControls.WinTextBox(this.components);
            this.tbMaintenancePercentage = new WinControls.WinTextBox(this.components);
            this.TabPageMaintenanceKind = new DevExpress.XtraTab.XtraTabPage();
            this.panelMaintenanceKind = new System.Windows.Forms.Panel();
            this.gcModuleKind = new DevExpress.XtraGrid.GridControl();
            this.gvModuleKind = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnAddContractKind = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteContractKind = new DevExpress.XtraEditors.SimpleButton();
            this.TabPageCondition = new DevExpress.XtraTab.XtraTabPage();
            this.panelConditions = new System.Windows.Forms.Panel();
            this.gcCondition = new DevExpress.XtraGrid.GridControl();
            this.gvCondition = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnAddCondition = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteCondition = new DevExpress.XtraEditors.SimpleButton();
            this.tabPageLinks = new DevExpress.XtraTab.XtraTabPage();
            this.tabItems = new DevExpress.XtraTab.XtraTabPage();
            this.gcRequest = new DevExpress.XtraGrid.GridControl();
            this.gvRequest = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabOrders = new DevExpress.XtraTab.XtraTabPage();
            this.panelOrders = new System.Windows.Forms.Panel();
            this.gcOrderIndex = new DevExpress.XtraGrid.GridControl();
            this.gvOrderIndex = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnAddOrder = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteOrder = new DevExpress.XtraEditors.SimpleButton();
            this.tabInvoice = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gcInvoices = new DevExpress.XtraGrid.GridControl();
            this.gvInvoices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnInvoiceAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnInvoiceDelete = new DevExpress.XtraEditors.SimpleButton();
            this.tabVoucher = new DevExpress.XtraTab.XtraTabPage();
            this.panelVouchers = new System.Windows.Forms.Panel();
            this.gcVouchers = new DevExpress.XtraGrid.GridControl();
            this.gvVouchers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnVoucherAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnVoucherDelete = new DevExpress.XtraEditors.SimpleButton();
            this.tabInstallment = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.TabPageInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRentalKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbMaintenanceModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbMaintenanceElement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLeaseEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLeaseEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCanceledDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCanceledDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLeaseStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLeaseStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtContractDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtContractDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratingControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbRepresentative.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbMaintenanceCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbInsuranceCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCustomer.Properties)).BeginInit();
            this.TabPageMaintenanceKind.SuspendLayout();
            this.panelMaintenanceKind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcModuleKind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvModuleKind)).BeginInit();
            this.TabPageCondition.SuspendLayout();
            this.panelConditions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCondition)).BeginInit();
            this.tabItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRequest)).BeginInit();
            this.tabOrders.SuspendLayout();
            this.panelOrders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrderIndex)).BeginInit();
            this.tabInvoice.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvoices)).BeginInit();
            this.tabVoucher.SuspendLayout();
            this.panelVouchers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcVouchers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVouchers)).BeginInit();
            this.SuspendLayout();
            // 
            // tbNumber
            // 
            this.tbNumber.DecmailRound = 2;
            this.tbNumber.DelayedTextChangedTimeout = 0;
            this.tbNumber.IsDecmailRound = false;
            this.tbNumber.Label = "Number";
            this.tbNumber.LabelArabic = "الرقم";
            this.tbNumber.Location = new System.Drawing.Point(367, 25);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(145, 21);
            this.tbNumber.TabIndex = 14;
            // 
            // tbCustomerPercentage
            // 
            this.tbCustomerPercentage.DecmailRound = 2;
            this.tbCustomerPercentage.DelayedTextChangedTimeout = 0;
            this.tbCustomerPercentage.IsDecmailRound = false;
            this.tbCustomerPercentage.Label = "Customer %";
            this.tbCustomerPercentage.LabelArabic = "نسبة العميل";
            this.tbCustomerPercentage.Location = new System.Drawing.Point(367, 27);
            this.tbCustomerPercentage.Name = "tbCustomerPercentage";
            this.tbCustomerPercentage.Size = new System.Drawing.Size(145, 21);
            this.tbCustomerPercentage.TabIndex = 12;
            // 
            // tbContractValue
            // 
            this.tbContractValue.DecmailRound = 2;
            this.tbContractValue.DelayedTextChangedTimeout = 0;
            this.tbContractValue.IsDecmailRound = false;
            this.tbContractValue.Label = "Contract Value";
            this.tbContractValue.LabelArabic = "قيمة العقد";
            this.tbContractValue.Location = new System.Drawing.Point(101, 50);
            this.tbContractValue.Name = "tbContractValue";
            this.tbContractValue.Size = new System.Drawing.Size(145, 21);
            this.tbContractValue.TabIndex = 11;
            // 
            // tbNote
            // 
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(101, 132);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(410, 38);
            this.tbNote.TabIndex = 15;
            // 
            // tsMaintenanceContract
            // 
            this.tsMaintenanceContract.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsMaintenanceContract.Location = new System.Drawing.Point(0, 0);
            this.tsMaintenanceContract.Name = "tsMaintenanceContract";
            this.tsMaintenanceContract.Size = new System.Drawing.Size(746, 42);
            this.tsMaintenanceContract.TabIndex = 13;
            this.tsMaintenanceContract.tb_KeyDown = null;
            this.tsMaintenanceContract.Text = "winToolStripItm1";
            this.tsMaintenanceContract.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsMaintenanceContract_ItemClicked);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 42);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.TabPageInfo;
            this.xtraTabControl1.Size = new System.Drawing.Size(746, 475);
            this.xtraTabControl1.TabIndex = 18;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabPageInfo,
            this.TabPageMaintenanceKind,
            this.TabPageCondition,
            this.tabPageLinks,
            this.tabItems,
            this.tabOrders,
            this.tabInvoice,
            this.tabVoucher,
            this.tabInstallment});
            // 
            // TabPageInfo
            // 
            this.TabPageInfo.Controls.Add(this.groupControl2);
            this.TabPageInfo.Controls.Add(this.groupControl1);
            this.TabPageInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("TabPageInfo.ImageOptions.SvgImage")));
            this.TabPageInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.TabPageInfo.Name = "TabPageInfo";
            this.TabPageInfo.Size = new System.Drawing.Size(744, 447);
            this.TabPageInfo.Text = "Info";
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("groupControl2.CaptionImageOptions.Image")));
            this.groupControl2.Controls.Add(this.cbStatus);
            this.groupControl2.Controls.Add(this.cbRentalKind);
            this.groupControl2.Controls.Add(this.cbLevel);
            this.groupControl2.Controls.Add(this.stbBranch);
            this.groupControl2.Controls.Add(this.stbCostCenter);
            this.groupControl2.Controls.Add(this.stbMaintenanceModel);
            this.groupControl2.Controls.Add(this.stbUnit);
            this.groupControl2.Controls.Add(this.stbMaintenanceElement);
            this.groupControl2.Controls.Add(this.dtLeaseEndDate);
            this.groupControl2.Controls.Add(this.dtCanceledDate);
            this.groupControl2.Controls.Add(this.dtLeaseStartDate);
            this.groupControl2.Controls.Add(this.dtContractDate);
            this.groupControl2.Controls.Add(this.ratingControl1);
            this.groupControl2.Controls.Add(this.tbContractValue);
            this.groupControl2.Controls.Add(this.tbNumber);
            this.groupControl2.Controls.Add(this.tbCode);
            this.groupControl2.Location = new System.Drawing.Point(3, 3);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(738, 238);
            this.groupControl2.TabIndex = 359;
            // 
            // cbStatus
            // 
            this.cbStatus.EnableTextEntry = false;
            this.cbStatus.IsFinancialYear = false;
            this.cbStatus.IsTaxPeriod = false;
            this.cbStatus.Label = "Status";
            this.cbStatus.LabelArabic = "الحالة";
            this.cbStatus.Location = new System.Drawing.Point(367, 176);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.NullType = default(WinControls.WinLookUpEdit.NullTypes);
            this.cbStatus.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbStatus.ShowUnselectedItem = false;
            this.cbStatus.Size = new System.Drawing.Size(144, 20);
            this.cbStatus.TabIndex = 436;
            this.cbStatus.EditValueChanged += new System.EventHandler(this.cbStatus_SelectedValueChanged);
            // 
            // cbRentalKind
            // 
            this.cbRentalKind.EnableTextEntry = false;
            this.cbRentalKind.IsFinancialYear = false;
            this.cbRentalKind.IsTaxPeriod = false;
            this.cbRentalKind.Label = "Kind";
            this.cbRentalKind.LabelArabic = "النوع";
            this.cbRentalKind.Location = new System.Drawing.Point(367, 75);
            this.cbRentalKind.Name = "cbRentalKind";
            this.cbRentalKind.NullType = default(WinControls.WinLookUpEdit.NullTypes);
            this.cbRentalKind.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbRentalKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbRentalKind.ShowUnselectedItem = false;
            this.cbRentalKind.Size = new System.Drawing.Size(144, 20);
            this.cbRentalKind.TabIndex = 435;
            this.cbRentalKind.EditValueChanged += new System.EventHandler(this.cbRentalKind_SelectedValueChanged);
            // 
            // cbLevel
            // 
            this.cbLevel.EnableTextEntry = false;
            this.cbLevel.IsFinancialYear = false;
            this.cbLevel.IsTaxPeriod = false;
            this.cbLevel.Label = "Level";
            this.cbLevel.LabelArabic = "الأهمية";
            this.cbLevel.Location = new System.Drawing.Point(367, 50);
            this.cbLevel.Name = "cbLevel";
            this.cbLevel.NullType = default(WinControls.WinLookUpEdit.NullTypes);
            this.cbLevel.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbLevel.ShowUnselectedItem = false;
            this.cbLevel.Size = new System.Drawing.Size(144, 20);
            this.cbLevel.TabIndex = 434;
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(101, 176);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbBranch.Size = new System.Drawing.Size(145, 20);
            this.stbBranch.TabIndex = 418;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // stbCostCenter
            // 
            this.stbCostCenter.Label = "Cost Center";
            this.stbCostCenter.LabelArabic = "مركز الكلفة";
            this.stbCostCenter.Location = new System.Drawing.Point(367, 151);
            this.stbCostCenter.Name = "stbCostCenter";
            this.stbCostCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbCostCenter.Size = new System.Drawing.Size(144, 20);
            this.stbCostCenter.TabIndex = 416;
            this.stbCostCenter.SelectClick += new System.EventHandler(this.stbCostCenter_SelectClick);
            // 
            // stbMaintenanceModel
            // 
            this.stbMaintenanceModel.Label = "Maintenance Model";
            this.stbMaintenanceModel.LabelArabic = "الموديل";
            this.stbMaintenanceModel.Location = new System.Drawing.Point(367, 126);
            this.stbMaintenanceModel.Name = "stbMaintenanceModel";
            this.stbMaintenanceModel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbMaintenanceModel.Size = new System.Drawing.Size(144, 20);
            this.stbMaintenanceModel.TabIndex = 414;
            this.stbMaintenanceModel.SelectClick += new System.EventHandler(this.stbMaintenanceModel_SelectClick);
            // 
            // stbUnit
            // 
            this.stbUnit.Label = "Unit";
            this.stbUnit.LabelArabic = "الوحدة";
            this.stbUnit.Location = new System.Drawing.Point(101, 151);
            this.stbUnit.Name = "stbUnit";
            this.stbUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbUnit.Size = new System.Drawing.Size(145, 20);
            this.stbUnit.TabIndex = 413;
            this.stbUnit.SelectClick += new System.EventHandler(this.stbUnit_SelectClick);
            // 
            // stbMaintenanceElement
            // 
            this.stbMaintenanceElement.Label = "Maintenance  Element";
            this.stbMaintenanceElement.LabelArabic = "عنصر الصيانة";
            this.stbMaintenanceElement.Location = new System.Drawing.Point(101, 126);
            this.stbMaintenanceElement.Name = "stbMaintenanceElement";
            this.stbMaintenanceElement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbMaintenanceElement.Size = new System.Drawing.Size(145, 20);
            this.stbMaintenanceElement.TabIndex = 411;
            this.stbMaintenanceElement.SelectClick += new System.EventHandler(this.stbMaintenanceElement_SelectClick);
            // 
            // dtLeaseEndDate
            // 
            this.dtLeaseEndDate.DateTypes = default(WinControls.DevExpressControls.DateTypes);
            this.dtLeaseEndDate.EditValue = new System.DateTime(2025, 1, 22, 8, 13, 23, 713);
            this.dtLeaseEndDate.Label = "Expiry Date";
            this.dtLeaseEndDate.LabelArabic = "تاريخ النهاية";
            this.dtLeaseEndDate.Location = new System.Drawing.Point(367, 101);
            this.dtLeaseEndDate.Name = "dtLeaseEndDate";
            this.dtLeaseEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtLeaseEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtLeaseEndDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtLeaseEndDate.Properties.MaskSettings.Set("mask", "d");
            this.dtLeaseEndDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtLeaseEndDate.Size = new System.Drawing.Size(144, 20);
            this.dtLeaseEndDate.TabIndex = 390;
            // 
            // dtCanceledDate
            // 
            this.dtCanceledDate.DateTypes = default(WinControls.DevExpressControls.DateTypes);
            this.dtCanceledDate.EditValue = new System.DateTime(2025, 1, 22, 8, 13, 23, 734);
            this.dtCanceledDate.Label = "Canceled Date";
            this.dtCanceledDate.LabelArabic = "تاريخ الالغاء";
            this.dtCanceledDate.Location = new System.Drawing.Point(101, 205);
            this.dtCanceledDate.Name = "dtCanceledDate";
            this.dtCanceledDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCanceledDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCanceledDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtCanceledDate.Properties.MaskSettings.Set("mask", "d");
            this.dtCanceledDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtCanceledDate.Size = new System.Drawing.Size(145, 20);
            this.dtCanceledDate.TabIndex = 389;
            // 
            // dtLeaseStartDate
            // 
            this.dtLeaseStartDate.DateTypes = default(WinControls.DevExpressControls.DateTypes);
            this.dtLeaseStartDate.EditValue = new System.DateTime(2025, 1, 22, 8, 13, 23, 746);
            this.dtLeaseStartDate.Label = "Start Date";
            this.dtLeaseStartDate.LabelArabic = "تاريخ البداية";
            this.dtLeaseStartDate.Location = new System.Drawing.Point(101, 101);
            this.dtLeaseStartDate.Name = "dtLeaseStartDate";
            this.dtLeaseStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtLeaseStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtLeaseStartDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtLeaseStartDate.Properties.MaskSettings.Set("mask", "d");
            this.dtLeaseStartDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtLeaseStartDate.Size = new System.Drawing.Size(145, 20);
            this.dtLeaseStartDate.TabIndex = 388;
            // 
            // dtContractDate
            // 
            this.dtContractDate.DateTypes = default(WinControls.DevExpressControls.DateTypes);
            this.dtContractDate.EditValue = new System.DateTime(2025, 1, 22, 8, 13, 23, 758);
            this.dtContractDate.Label = "Contract Date";
            this.dtContractDate.LabelArabic = "تاريخ العقد";
            this.dtContractDate.Location = new System.Drawing.Point(101, 75);
            this.dtContractDate.Name = "dtContractDate";
            this.dtContractDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtContractDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtContractDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtContractDate.Properties.MaskSettings.Set("mask", "d");
            this.dtContractDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtContractDate.Size = new System.Drawing.Size(145, 20);
            this.dtContractDate.TabIndex = 387;
            // 
            // ratingControl1
            // 
            this.ratingControl1.EditValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.ratingControl1.Location = new System.Drawing.Point(130, 3);
            this.ratingControl1.Name = "ratingControl1";
            this.ratingControl1.Rating = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.ratingControl1.Size = new System.Drawing.Size(92, 16);
            this.ratingControl1.TabIndex = 329;
            this.ratingControl1.Text = "ratingControl1";
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "كود";
            this.tbCode.Location = new System.Drawing.Point(101, 25);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(145, 21);
            this.tbCode.TabIndex = 287;
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("groupControl1.CaptionImageOptions.Image")));
            this.groupControl1.Controls.Add(this.stbRepresentative);
            this.groupControl1.Controls.Add(this.stbMaintenanceCompany);
            this.groupControl1.Controls.Add(this.stbInsuranceCompany);
            this.groupControl1.Controls.Add(this.stbCustomer);
            this.groupControl1.Controls.Add(this.tbNote);
            this.groupControl1.Controls.Add(this.tbCustomerPercentage);
            this.groupControl1.Controls.Add(this.tbInsuranceCompanyPercentage);
            this.groupControl1.Controls.Add(this.tbMaintenancePercentage);
            this.groupControl1.Location = new System.Drawing.Point(3, 247);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(738, 194);
            this.groupControl1.TabIndex = 343;
            // 
            // stbRepresentative
            // 
            this.stbRepresentative.Label = "Rep";
            this.stbRepresentative.LabelArabic = "مندوب";
            this.stbRepresentative.Location = new System.Drawing.Point(101, 105);
            this.stbRepresentative.Name = "stbRepresentative";
            this.stbRepresentative.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbRepresentative.Size = new System.Drawing.Size(145, 20);
            this.stbRepresentative.TabIndex = 309;
            this.stbRepresentative.SelectClick += new System.EventHandler(this.stbRepresentative_SelectClick);
            // 
            // stbMaintenanceCompany
            // 
            this.stbMaintenanceCompany.Label = "Maintenance  Co.";
            this.stbMaintenanceCompany.LabelArabic = "شركة الصيانة";
            this.stbMaintenanceCompany.Location = new System.Drawing.Point(101, 78);
            this.stbMaintenanceCompany.Name = "stbMaintenanceCompany";
            this.stbMaintenanceCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbMaintenanceCompany.Size = new System.Drawing.Size(145, 20);
            this.stbMaintenanceCompany.TabIndex = 307;
            this.stbMaintenanceCompany.SelectClick += new System.EventHandler(this.stbMaintenanceCompany_SelectClick);
            // 
            // stbInsuranceCompany
            // 
            this.stbInsuranceCompany.Label = "Insurance  Co.";
            this.stbInsuranceCompany.LabelArabic = "شركة التأمين";
            this.stbInsuranceCompany.Location = new System.Drawing.Point(101, 54);
            this.stbInsuranceCompany.Name = "stbInsuranceCompany";
            this.stbInsuranceCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbInsuranceCompany.Size = new System.Drawing.Size(145, 20);
            this.stbInsuranceCompany.TabIndex = 305;
            this.stbInsuranceCompany.SelectClick += new System.EventHandler(this.stbInsuranceCompany_SelectClick);
            // 
            // stbCustomer
            // 
            this.stbCustomer.Label = "Customer";
            this.stbCustomer.LabelArabic = "الزبون";
            this.stbCustomer.Location = new System.Drawing.Point(101, 27);
            this.stbCustomer.Name = "stbCustomer";
            this.stbCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbCustomer.Size = new System.Drawing.Size(145, 20);
            this.stbCustomer.TabIndex = 304;
            this.stbCustomer.SelectClick += new System.EventHandler(this.stbCustomer_SelectClick);
            // 
            // tbInsuranceCompanyPercentage
            // 
            this.tbInsuranceCompanyPercentage.DecmailRound = 2;
            this.tbInsuranceCompanyPercentage.DelayedTextChangedTimeout = 0;
            this.tbInsuranceCompanyPercentage.IsDecmailRound = false;
            this.tbInsuranceCompanyPercentage.Label = "Insurance %";
            this.tbInsuranceCompanyPercentage.LabelArabic = "نسبة التأمين";
            this.tbInsuranceCompanyPercentage.Location = new System.Drawing.Point(367, 54);
            this.tbInsuranceCompanyPercentage.Name = "tbInsuranceCompanyPercentage";
            this.tbInsuranceCompanyPercentage.Size = new System.Drawing.Size(145, 21);
            this.tbInsuranceCompanyPercentage.TabIndex = 12;
            // 
            // tbMaintenancePercentage
            // 
            this.tbMaintenancePercentage.DecmailRound = 2;
            this.tbMaintenancePercentage.DelayedTextChangedTimeout = 0;
            this.tbMaintenancePercentage.IsDecmailRound = false;
            this.tbMaintenancePercentage.Label = "Maintenance %";
            this.tbMaintenancePercentage.LabelArabic = "نسبة الصيانة";
            this.tbMaintenancePercentage.Location = new System.Drawing.Point(367, 78);
            this.tbMaintenancePercentage.Name = "tbMaintenancePercentage";
            this.tbMaintenancePercentage.Size = new System.Drawing.Size(145, 21);
            this.tbMaintenancePercentage.TabIndex = 12;
            // 
            // TabPageMaintenanceKind
            // 
            this.TabPageMaintenanceKind.Controls.Add(this.panelMaintenanceKind);
            this.TabPageMaintenanceKind.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("TabPageMaintenanceKind.ImageOptions.SvgImage")));
            this.TabPageMaintenanceKind.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.TabPageMaintenanceKind.Name = "TabPageMaintenanceKind";
            this.TabPageMaintenanceKind.Size = new System.Drawing.Size(744, 447);
            this.TabPageMaintenanceKind.Text = "Maintenance Kind";
            // 
            // panelMaintenanceKind
            // 
            this.panelMaintenanceKind.Controls.Add(this.gcModuleKind);
            this.panelMaintenanceKind.Controls.Add(this.btnAddContractKind);
            this.panelMaintenanceKind.Controls.Add(this.btnDeleteContractKind);
            this.panelMaintenanceKind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMaintenanceKind.Location = new System.Drawing.Point(0, 0);
            this.panelMaintenanceKind.Name = "panelMaintenanceKind";
            this.panelMaintenanceKind.Size = new System.Drawing.Size(744, 447);
            this.panelMaintenanceKind.TabIndex = 60;
            // 
            // gcModuleKind
            // 
            this.gcModuleKind.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcModuleKind.Location = new System.Drawing.Point(3, 43);
            this.gcModuleKind.MainView = this.gvModuleKind;
            this.gcModuleKind.Name = "gcModuleKind";
            this.gcModuleKind.Size = new System.Drawing.Size(738, 400);
            this.gcModuleKind.TabIndex = 9;
            this.gcModuleKind.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvModuleKind});
            // 
            // gvModuleKind
            // 
            this.gvModuleKind.GridControl = this.gcModuleKind;
            this.gvModuleKind.Name = "gvModuleKind";
            this.gvModuleKind.OptionsEditForm.PopupEditFormWidth = 600;
            // 
            // btnAddContractKind
            // 
            this.btnAddContractKind.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddContractKind.ImageOptions.Image")));
            this.btnAddContractKind.Location = new System.Drawing.Point(3, 2);
            this.btnAddContractKind.Name = "btnAddContractKind";
            this.btnAddContractKind.Size = new System.Drawing.Size(35, 35);
            this.btnAddContractKind.TabIndex = 7;
            this.btnAddContractKind.Text = "simpleButton1";
            this.btnAddContractKind.Click += new System.EventHandler(this.btnAddContractKind_Click);
            // 
            // btnDeleteContractKind
            // 
            this.btnDeleteContractKind.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteContractKind.ImageOptions.Image")));
            this.btnDeleteContractKind.Location = new System.Drawing.Point(45, 2);
            this.btnDeleteContractKind.Name = "btnDeleteContractKind";
            this.btnDeleteContractKind.Size = new System.Drawing.Size(35, 35);
            this.btnDeleteContractKind.TabIndex = 8;
            this.btnDeleteContractKind.Text = "simpleButton1";
            this.btnDeleteContractKind.Click += new System.EventHandler(this.btnDeleteContractKind_Click);
            // 
            // TabPageCondition
            // 
            this.TabPageCondition.Controls.Add(this.panelConditions);
            this.TabPageCondition.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("TabPageCondition.ImageOptions.SvgImage")));
            this.TabPageCondition.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.TabPageCondition.Name = "TabPageCondition";
            this.TabPageCondition.Size = new System.Drawing.Size(744, 447);
            this.TabPageCondition.Text = "Conditions";
            // 
            // panelConditions
            // 
            this.panelConditions.Controls.Add(this.gcCondition);
            this.panelConditions.Controls.Add(this.btnAddCondition);
            this.panelConditions.Controls.Add(this.btnDeleteCondition);
            this.panelConditions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelConditions.Location = new System.Drawing.Point(0, 0);
            this.panelConditions.Name = "panelConditions";
            this.panelConditions.Size = new System.Drawing.Size(744, 447);
            this.panelConditions.TabIndex = 61;
            // 
            // gcCondition
            // 
            this.gcCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcCondition.Location = new System.Drawing.Point(3, 43);
            this.gcCondition.MainView = this.gvCondition;
            this.gcCondition.Name = "gcCondition";
            this.gcCondition.Size = new System.Drawing.Size(738, 400);
            this.gcCondition.TabIndex = 9;
            this.gcCondition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCondition});
            // 
            // gvCondition
            // 
            this.gvCondition.GridControl = this.gcCondition;
            this.gvCondition.Name = "gvCondition";
            this.gvCondition.OptionsEditForm.PopupEditFormWidth = 600;
            // 
            // btnAddCondition
            // 
            this.btnAddCondition.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddCondition.ImageOptions.Image")));
            this.btnAddCondition.Location = new System.Drawing.Point(3, 2);
            this.btnAddCondition.Name = "btnAddCondition";
            this.btnAddCondition.Size = new System.Drawing.Size(35, 35);
            this.btnAddCondition.TabIndex = 7;
            this.btnAddCondition.Text = "simpleButton1";
            this.btnAddCondition.Click += new System.EventHandler(this.btnAddCondition_Click);
            // 
            // btnDeleteCondition
            // 
            this.btnDeleteCondition.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteCondition.ImageOptions.Image")));
            this.btnDeleteCondition.Location = new System.Drawing.Point(45, 2);
            this.btnDeleteCondition.Name = "btnDeleteCondition";
            this.btnDeleteCondition.Size = new System.Drawing.Size(35, 35);
            this.btnDeleteCondition.TabIndex = 8;
            this.btnDeleteCondition.Text = "simpleButton1";
            this.btnDeleteCondition.Click += new System.EventHandler(this.btnDeleteCondition_Click);
            // 
            // tabPageLinks
            // 
            this.tabPageLinks.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabPageLinks.ImageOptions.Image")));
            this.tabPageLinks.Name = "tabPageLinks";
            this.tabPageLinks.Size = new System.Drawing.Size(744, 447);
            this.tabPageLinks.Text = "Attachments";
            // 
            // tabItems
            // 
            this.tabItems.Controls.Add(this.gcRequest);
            this.tabItems.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabItems.ImageOptions.SvgImage")));
            this.tabItems.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tabItems.Name = "tabItems";
            this.tabItems.Size = new System.Drawing.Size(744, 447);
            this.tabItems.Text = "Items";
            // 
            // gcRequest
            // 
            this.gcRequest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRequest.Location = new System.Drawing.Point(0, 0);
            this.gcRequest.MainView = this.gvRequest;
            this.gcRequest.Name = "gcRequest";
            this.gcRequest.Size = new System.Drawing.Size(744, 447);
            this.gcRequest.TabIndex = 0;
            this.gcRequest.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRequest});
            // 
            // gvRequest
            // 
            this.gvRequest.GridControl = this.gcRequest;
            this.gvRequest.Name = "gvRequest";
            this.gvRequest.OptionsEditForm.PopupEditFormWidth = 600;
            this.gvRequest.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvOrder_CellValueChanged);
            this.gvRequest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvRequest_KeyDown);
            // 
            // tabOrders
            // 
            this.tabOrders.Controls.Add(this.panelOrders);
            this.tabOrders.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabOrders.ImageOptions.SvgImage")));
            this.tabOrders.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tabOrders.Name = "tabOrders";
            this.tabOrders.Size = new System.Drawing.Size(744, 447);
            this.tabOrders.Text = "Orders";
            // 
            // panelOrders
            // 
            this.panelOrders.Controls.Add(this.gcOrderIndex);
            this.panelOrders.Controls.Add(this.btnAddOrder);
            this.panelOrders.Controls.Add(this.btnDeleteOrder);
            this.panelOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOrders.Location = new System.Drawing.Point(0, 0);
            this.panelOrders.Name = "panelOrders";
            this.panelOrders.Size = new System.Drawing.Size(744, 447);
            this.panelOrders.TabIndex = 62;
            // 
            // gcOrderIndex
            // 
            this.gcOrderIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcOrderIndex.Location = new System.Drawing.Point(3, 34);
            this.gcOrderIndex.MainView = this.gvOrderIndex;
            this.gcOrderIndex.Name = "gcOrderIndex";
            this.gcOrderIndex.Size = new System.Drawing.Size(738, 409);
            this.gcOrderIndex.TabIndex = 9;
            this.gcOrderIndex.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOrderIndex});
            // 
            // gvOrderIndex
            // 
            this.gvOrderIndex.GridControl = this.gcOrderIndex;
            this.gvOrderIndex.Name = "gvOrderIndex";
            this.gvOrderIndex.OptionsEditForm.PopupEditFormWidth = 600;
            this.gvOrderIndex.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvOrderIndex_RowStyle);
            this.gvOrderIndex.DoubleClick += new System.EventHandler(this.gvOrderIndex_DoubleClick);
            // 
            // btnAddOrder
            // 
            this.btnAddOrder.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnAddOrder.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddOrder.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddOrder.ImageOptions.SvgImage")));
            this.btnAddOrder.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnAddOrder.Location = new System.Drawing.Point(3, 2);
            this.btnAddOrder.Name = "btnAddOrder";
            this.btnAddOrder.Size = new System.Drawing.Size(30, 30);
            this.btnAddOrder.TabIndex = 7;
            this.btnAddOrder.Click += new System.EventHandler(this.btnAddOrder_Click);
            // 
            // btnDeleteOrder
            // 
            this.btnDeleteOrder.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnDeleteOrder.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDeleteOrder.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteOrder.ImageOptions.SvgImage")));
            this.btnDeleteOrder.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnDeleteOrder.Location = new System.Drawing.Point(36, 2);
            this.btnDeleteOrder.Name = "btnDeleteOrder";
            this.btnDeleteOrder.Size = new System.Drawing.Size(30, 30);
            this.btnDeleteOrder.TabIndex = 8;
            this.btnDeleteOrder.Click += new System.EventHandler(this.btnDeleteOrder_Click);
            // 
            // tabInvoice
            // 
            this.tabInvoice.Controls.Add(this.panel1);
            this.tabInvoice.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabInvoice.ImageOptions.SvgImage")));
            this.tabInvoice.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tabInvoice.Name = "tabInvoice";
            this.tabInvoice.Size = new System.Drawing.Size(744, 447);
            this.tabInvoice.Text = "Invoices";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gcInvoices);
            this.panel1.Controls.Add(this.btnInvoiceAdd);
            this.panel1.Controls.Add(this.btnInvoiceDelete);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(744, 447);
            this.panel1.TabIndex = 63;
            // 
            // gcInvoices
            // 
            this.gcInvoices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcInvoices.Location = new System.Drawing.Point(3, 34);
            this.gcInvoices.MainView = this.gvInvoices;
            this.gcInvoices.Name = "gcInvoices";
            this.gcInvoices.Size = new System.Drawing.Size(738, 409);
            this.gcInvoices.TabIndex = 9;
            this.gcInvoices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInvoices});
            // 
            // gvInvoices
            // 
            this.gvInvoices.GridControl = this.gcInvoices;
            this.gvInvoices.Name = "gvInvoices";
            this.gvInvoices.OptionsEditForm.PopupEditFormWidth = 600;
            this.gvInvoices.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvInvoices_RowStyle);
            this.gvInvoices.DoubleClick += new System.EventHandler(this.gvInvoices_DoubleClick);
            // 
            // btnInvoiceAdd
            // 
            this.btnInvoiceAdd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnInvoiceAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnInvoiceAdd.ImageOptions.SvgImage")));
            this.btnInvoiceAdd.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnInvoiceAdd.Location = new System.Drawing.Point(3, 2);
            this.btnInvoiceAdd.Name = "btnInvoiceAdd";
            this.btnInvoiceAdd.Size = new System.Drawing.Size(30, 30);
            this.btnInvoiceAdd.TabIndex = 7;
            this.btnInvoiceAdd.Click += new System.EventHandler(this.btnInvoiceAdd_Click);
            // 
            // btnInvoiceDelete
            // 
            this.btnInvoiceDelete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnInvoiceDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnInvoiceDelete.ImageOptions.SvgImage")));
            this.btnInvoiceDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnInvoiceDelete.Location = new System.Drawing.Point(36, 2);
            this.btnInvoiceDelete.Name = "btnInvoiceDelete";
            this.btnInvoiceDelete.Size = new System.Drawing.Size(30, 30);
            this.btnInvoiceDelete.TabIndex = 8;
            this.btnInvoiceDelete.Click += new System.EventHandler(this.btnInvoiceDelete_Click);
            // 
            // tabVoucher
            // 
            this.tabVoucher.Controls.Add(this.panelVouchers);
            this.tabVoucher.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabVoucher.ImageOptions.SvgImage")));
            this.tabVoucher.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tabVoucher.Name = "tabVoucher";
            this.tabVoucher.Size = new System.Drawing.Size(744, 447);
            this.tabVoucher.Text = "Vouchers";
            // 
            // panelVouchers
            // 
            this.panelVouchers.Controls.Add(this.gcVouchers);
            this.panelVouchers.Controls.Add(this.btnVoucherAdd);
            this.panelVouchers.Controls.Add(this.btnVoucherDelete);
            this.panelVouchers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelVouchers.Location = new System.Drawing.Point(0, 0);
            this.panelVouchers.Name = "panelVouchers";
            this.panelVouchers.Size = new System.Drawing.Size(744, 447);
            this.panelVouchers.TabIndex = 64;
            // 
            // gcVouchers
            // 
            this.gcVouchers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcVouchers.Location = new System.Drawing.Point(3, 34);
            this.gcVouchers.MainView = this.gvVouchers;
            this.gcVouchers.Name = "gcVouchers";
            this.gcVouchers.Size = new System.Drawing.Size(738, 409);
            this.gcVouchers.TabIndex = 9;
            this.gcVouchers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVouchers});
            // 
            // gvVouchers
            // 
            this.gvVouchers.GridControl = this.gcVouchers;
            this.gvVouchers.Name = "gvVouchers";
            this.gvVouchers.OptionsEditForm.PopupEditFormWidth = 600;
            this.gvVouchers.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvVouchers_RowStyle);
            this.gvVouchers.DoubleClick += new System.EventHandler(this.gvVouchers_DoubleClick);
            // 
            // btnVoucherAdd
            // 
            this.btnVoucherAdd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnVoucherAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnVoucherAdd.ImageOptions.SvgImage")));
            this.btnVoucherAdd.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnVoucherAdd.Location = new System.Drawing.Point(3, 2);
            this.btnVoucherAdd.Name = "btnVoucherAdd";
            this.btnVoucherAdd.Size = new System.Drawing.Size(30, 30);
            this.btnVoucherAdd.TabIndex = 7;
            this.btnVoucherAdd.Click += new System.EventHandler(this.btnVoucherAdd_Click);
            // 
            // btnVoucherDelete
            // 
            this.btnVoucherDelete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnVoucherDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnVoucherDelete.ImageOptions.SvgImage")));
            this.btnVoucherDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnVoucherDelete.Location = new System.Drawing.Point(36, 2);
            this.btnVoucherDelete.Name = "btnVoucherDelete";
            this.btnVoucherDelete.Size = new System.Drawing.Size(30, 30);
            this.btnVoucherDelete.TabIndex = 8;
            this.btnVoucherDelete.Click += new System.EventHandler(this.btnVoucherDelete_Click);
            // 
            // tabInstallment
            // 
            this.tabInstallment.Name = "tabInstallment";
            this.tabInstallment.Size = new System.Drawing.Size(744, 447);
            this.tabInstallment.Text = "Installment";
            // 
            // frmMaintenanceContract
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(746, 517);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.tsMaintenanceContract);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmMaintenanceContract";
            this.Text = "Maintenance Contract";
            this.Load += new System.EventHandler(this.frmMaintenanceContract_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.TabPageInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRentalKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbMaintenanceModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbMaintenanceElement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLeaseEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLeaseEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCanceledDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCanceledDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLeaseStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLeaseStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtContractDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtContractDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratingControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbRepresentative.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbMaintenanceCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbInsuranceCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCustomer.Properties)).EndInit();
            this.TabPageMaintenanceKind.ResumeLayout(false);
            this.panelMaintenanceKind.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcModuleKind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvModuleKind)).EndInit();
            this.TabPageCondition.ResumeLayout(false);
            this.panelConditions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCondition)).EndInit();
            this.tabItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRequest)).EndInit();
            this.tabOrders.ResumeLayout(false);
            this.panelOrders.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrderIndex)).EndInit();
            this.tabInvoice.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvoices)).EndInit();
            this.tabVoucher.ResumeLayout(false);
            this.panelVouchers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcVouchers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVouchers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Container created in InitializeComponent. It is also passed to the installment control's
        /// Show, and it is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private WinControls.WinTextBox tbNumber;
        private WinControls.WinTextBox tbCustomerPercentage;
        private WinControls.WinTextBox tbContractValue;
        private WinControls.WinMemoEdit tbNote;
        /// <summary>
        /// The toolbar sits outside xtraTabControl1, so setReadOnly leaves it active. Its clicks
        /// are dispatched by item Name in tsMaintenanceContract_ItemClicked.
        /// </summary>
        private WinControls.WinToolStripItm tsMaintenanceContract;
        /// <summary>
        /// Holds every page. initLayout searches its TabPages by Name, and setReadOnly locks its
        /// child editors.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage TabPageInfo;
        private DevExpress.XtraTab.XtraTabPage TabPageMaintenanceKind;
        private DevExpress.XtraTab.XtraTabPage TabPageCondition;
        private System.Windows.Forms.Panel panelMaintenanceKind;
        private DevExpress.XtraGrid.GridControl gcModuleKind;
        /// <summary>
        /// Columns are built by CreateGrid_ContractKinds at load and not in the designer.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvModuleKind;
        private DevExpress.XtraEditors.SimpleButton btnAddContractKind;
        private DevExpress.XtraEditors.SimpleButton btnDeleteContractKind;
        private System.Windows.Forms.Panel panelConditions;
        private DevExpress.XtraGrid.GridControl gcCondition;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCondition;
        private DevExpress.XtraEditors.SimpleButton btnAddCondition;
        private DevExpress.XtraEditors.SimpleButton btnDeleteCondition;
        private WinControls.WinTextBox tbCode;
        private WinControls.WinTextBox tbMaintenancePercentage;
        private WinControls.WinTextBox tbInsuranceCompanyPercentage;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        /// <summary>
        /// Left empty by the designer. The attachments control is added at runtime by loadLinks.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabPageLinks;
        private DevExpress.XtraEditors.RatingControl ratingControl1;
        private DevExpress.XtraTab.XtraTabPage tabItems;
        private DevExpress.XtraGrid.GridControl gcRequest;
        /// <summary>
        /// Columns and repository editors come from OrderHelper.CreateOrderGrid, which runs only
        /// when the Items page is visible at start.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvRequest;
        private DevExpress.XtraTab.XtraTabPage tabOrders;
        private System.Windows.Forms.Panel panelOrders;
        private DevExpress.XtraGrid.GridControl gcOrderIndex;
        /// <summary>
        /// Passed by ref to the order helpers, and its layout is saved by form Name when the form
        /// closes.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvOrderIndex;
        private DevExpress.XtraEditors.SimpleButton btnAddOrder;
        private DevExpress.XtraEditors.SimpleButton btnDeleteOrder;
        private DevExpress.XtraTab.XtraTabPage tabInvoice;
        private DevExpress.XtraTab.XtraTabPage tabVoucher;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl gcInvoices;
        /// <summary>
        /// Its layout is restored at start, saved before each rebind and saved again on close.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvInvoices;
        private DevExpress.XtraEditors.SimpleButton btnInvoiceAdd;
        private DevExpress.XtraEditors.SimpleButton btnInvoiceDelete;
        private System.Windows.Forms.Panel panelVouchers;
        private DevExpress.XtraGrid.GridControl gcVouchers;
        /// <summary>
        /// Built by the voucher helper at start when the page is visible, and passed by ref to the
        /// row-style and edit helpers.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvVouchers;
        private DevExpress.XtraEditors.SimpleButton btnVoucherAdd;
        private DevExpress.XtraEditors.SimpleButton btnVoucherDelete;
        private WinControls.DevExpressControls.DevDateEdit dtContractDate;
        /// <summary>
        /// Shown by the status handler when Cancelled is chosen. EndEdit reads it only for that
        /// status.
        /// </summary>
        private WinControls.DevExpressControls.DevDateEdit dtCanceledDate;
        private WinControls.DevExpressControls.DevDateEdit dtLeaseStartDate;
        private WinControls.DevExpressControls.DevDateEdit dtLeaseEndDate;
        private WinControls.WinButtonEdit stbMaintenanceElement;
        private WinControls.WinButtonEdit stbUnit;
        private WinControls.WinButtonEdit stbMaintenanceModel;
        private WinControls.WinButtonEdit stbCostCenter;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinButtonEdit stbCustomer;
        private WinControls.WinButtonEdit stbInsuranceCompany;
        private WinControls.WinButtonEdit stbMaintenanceCompany;
        private WinControls.WinButtonEdit stbRepresentative;
        /// <summary>
        /// Its EditValueChanged goes to cbStatus_SelectedValueChanged, which can disable the
        /// lookup.
        /// </summary>
        private WinControls.WinLookUpEdit cbStatus;
        /// <summary>
        /// Its EditValueChanged recomputes the end date, but only while the lookup has focus.
        /// </summary>
        private WinControls.WinLookUpEdit cbRentalKind;
        /// <summary>
        /// Has no change handler. Its value is read back only in EndEdit.
        /// </summary>
        private WinControls.WinLookUpEdit cbLevel;
        /// <summary>
        /// Empty in the designer, and the installment control is placed on it during Load.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabInstallment;
    }
}
