/*
 * A Windows Forms lease editing form builds its grids and toolbar when it loads, then opens the
 * lease for editing and hands it to an installment control. The load handler runs the setup steps
 * in a fixed order and then awaits beginEdit under a wait overlay. createRequestGrid loads the
 * real estate settings, builds the request order grid with four shared lookup editors, and
 * forwards their change events to OrderHelper. The refresh methods rebind grids from the
 * collections on the shared _lease field. Most of the work goes through helper classes
 * (LeaseHelper, OrderHelper) and the LeaseFDM data object held in _fdm.
 */
using AccountsProj.Orders;
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.Commons.CommForms;
using AppServer.Properties;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.RealEstate;
using Data.VO.Settings;
using Data.VO.Store;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using FDM;
using FDM.RealEstate;
using FDM.Store;
using RealEstateApp;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using WinControls;
using DevExpress.LookAndFeel;

namespace RealEstateApp.Leases
{
    public partial class frmLeaseItem : AppFormBase
    {

        /// <summary>
        /// The lease the grids bind to and the installment control receives. It starts as a new
        /// object, not null, so the refresh methods can read its collections without checking the
        /// lease itself; they still check each collection for null.
        /// </summary>
        LeaseVO _lease = new LeaseVO();
        /// <summary>
        /// Data access object used to load settings, the order property and the main store, and
        /// passed on to the unit lookup handler.
        /// </summary>
        LeaseFDM _fdm = new LeaseFDM();
        LeaseFDM.Search _search = new LeaseFDM.Search();
        AppServer.Commons.ucLinks _links = new AppServer.Commons.ucLinks();
        ucInstallment _installment = new ucInstallment();
        /// <summary>
        /// Passed to CreateOrderGrid and to the tax lookup handler. It starts as true, and nothing
        /// in this class changes it.
        /// </summary>
        bool _isTaxable = true;
        /// <summary>
        /// Nullable default tax handed to CreateOrderGrid, so the helper may receive null here.
        /// </summary>
        TaxVO? _taxDefualt;
        InvoiceSettingsVO? _invoiceSettings;
        /// <summary>
        /// Set by createRequestGrid: the request property's store when it has one, otherwise the
        /// store returned by _fdm.GetmainStore.
        /// </summary>
        StoreVO _mainStore;
        /// <summary>
        /// Loaded fresh on every createRequestGrid call. Its RequestProperty is filled in on that
        /// object when the settings come back without one.
        /// </summary>
        RealEstateSettingVO _realEstateSetting;
        /// <summary>
        /// These four repository editors are created once per form. CreateOrderGrid receives them,
        /// and createRequestGrid hooks their EditValueChanged events to handlers that all act on
        /// gvRequest.
        /// </summary>
        RepositoryItemLookUpEdit colorLookUp = new RepositoryItemLookUpEdit();
        RepositoryItemLookUpEdit storeLookUp = new RepositoryItemLookUpEdit();
        RepositoryItemLookUpEdit taxLookUp = new RepositoryItemLookUpEdit();
        RepositoryItemLookUpEdit unitLookUp = new RepositoryItemLookUpEdit();

        public frmLeaseItem()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The steps run in order: toolbar, units grid, tabs, the four grid builders, beginEdit,
        /// then the installment control. Because the handler is async void, the try/catch is the
        /// only place its failures are handled. A throw at any step skips the rest and goes to
        /// ShowException.
        /// </summary>
        private async void frmLeaseItem_Load(object sender, EventArgs e)
        {
            try
            {
                createTsLeaseItem();
                // gvUnits is passed by ref, so the helper can replace the view object held in this
                // field as well as configure it.
                LeaseHelper.CreateUnitsGrid(ref gvUnits);
                await tabsLoading();
                createPaymentGrid();
                createVoucherChequeGrid();
                creatAddationalFeesGrid();
                creatAdditionalFeesInvoiceGrid();
                // The overlay is shown over this form for the duration of beginEdit. Only after
                // that await finishes does the next line run.
                await this.beginEdit().TaskOverlay(this, null, WaitAnimationType.Default, 150);
                // Show gets whatever _lease holds once beginEdit has finished, along with the
                // designer components container.
                _installment.Show(tabInstallment,_lease,components );
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }

        /// <summary>
        /// Binds through nested paths such as "Invoice.Code", so each row must expose an Invoice
        /// property. colIndex starts at 1 and is post-incremented, giving the four columns visible
        /// indexes 1, 2, 3 and 4.
        /// </summary>
        void creatAdditionalFeesInvoiceGrid()
        {
            byte colIndex = 1;

            var column = new GridColumn();
            column.VisibleIndex = colIndex++;
            column.Name = "Invoice.Code";
            column.FieldName = "Invoice.Code";
            column.Caption = HelperName.InvoiceCode;
            column.OptionsColumn.AllowEdit = false;
            // Footer shows the row count under the code column; with five invoices it reads 5.
            column.AddFooterSummary(SummaryItemType.Count, ref gvAdditionalFeesInvoiceList);
            gvAdditionalFeesInvoiceList.Columns.Add(column);


            column = new GridColumn();
            column.VisibleIndex = colIndex++;
            column.Name = "Invoice.InvoiceTotalNet";
            column.FieldName = "Invoice.InvoiceTotalNet";
            column.Caption = HelperName.TotalNetCaption;
            column.OptionsColumn.AllowEdit = false;
            // Zero totals show blank and negatives still show. The footer adds up the net totals,
            // so rows of 100 and -20 give 80.
            column.AddDisplayFormat_HideZeroShowNegative();
            column.AddFooterSummary(SummaryItemType.Sum, ref gvAdditionalFeesInvoiceList);
            gvAdditionalFeesInvoiceList.Columns.Add(column);


            column = new GridColumn();
            column.VisibleIndex = colIndex++;
            // The column's Name is "Name" although it binds to Invoice.InvoiceDate, so code that
            // looks this column up by name must use "Name".
            column.Name = "Name";
            column.FieldName = "Invoice.InvoiceDate";
            column.OptionsColumn.AllowEdit = false;
            column.Caption = HelperName.InvoiceDate;
            gvAdditionalFeesInvoiceList.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = colIndex++;
            column.Name = "Invoice.Note";
            column.FieldName = "Invoice.Note";
            column.Caption = HelperName.Note;
            gvAdditionalFeesInvoiceList.Columns.Add(column);


            // Turns on the separate even and odd row appearances and opens cell editors on a
            // single click, before the view-wide read-only call.
            gvAdditionalFeesInvoiceList.OptionsView.EnableAppearanceEvenRow = true;
            gvAdditionalFeesInvoiceList.OptionsView.EnableAppearanceOddRow = true;
            gvAdditionalFeesInvoiceList.OptionsBehavior.EditorShowMode = EditorShowMode.Click;
            gvAdditionalFeesInvoiceList.SetColumnsReadOnly();
        }


        /// <summary>
        /// Nine columns with visible indexes 1 to 9. Amount, AmountIncludeTax and Note are left
        /// editable; the code, name, account, item, tax and invoiced columns have AllowEdit set to
        /// false.
        /// </summary>
        void creatAddationalFeesGrid()
        {
            byte colIndex = 1;

            var column = new GridColumn();
            column.VisibleIndex = colIndex++;
            column.Name = "AdditionalFee.Code";
            column.FieldName = "AdditionalFee.Code";
            column.Caption = HelperName.Code;
            column.OptionsColumn.AllowEdit = false;
            gvAddationalFees.Columns.Add(column);


            column = new GridColumn();
            column.VisibleIndex = colIndex++;
            column.Name = "AdditionalFee.Name";
            column.FieldName = "AdditionalFee.Name";
            column.Caption = HelperName.Name;
            column.OptionsColumn.AllowEdit = false;
            gvAddationalFees.Columns.Add(column);


            column = new GridColumn();
            column.VisibleIndex = colIndex++;
            column.Name = "Account.Name";
            column.FieldName = "Account.Name";
            column.OptionsColumn.AllowEdit = false;
            column.Caption = HelperName.AccountName;
            gvAddationalFees.Columns.Add(column);



            column = new GridColumn();
            column.VisibleIndex = colIndex++;
            column.Name = "AdditionalFee.Item.Name";
            column.FieldName = "AdditionalFee.Item.Name";
            column.Caption = HelperName.ItemName;
            column.OptionsColumn.AllowEdit = false;
            gvAddationalFees.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = colIndex++;
            column.Name = "Amount";
            column.FieldName = "Amount";
            column.Caption = HelperName.Amount;
            // Same display format as the invoice totals: a zero amount shows blank, a negative
            // amount stays visible.
            column.AddDisplayFormat_HideZeroShowNegative();
            gvAddationalFees.Columns.Add(column);


            column = new GridColumn();
            column.VisibleIndex = colIndex++;
            column.Name = "Tax";
            column.FieldName = "Tax";
            column.Caption = HelperName.Tax;
            column.AddDisplayFormat_HideZeroShowNegative();
            column.OptionsColumn.AllowEdit = false;
            gvAddationalFees.Columns.Add(column);


            column = new GridColumn();
            column.VisibleIndex = colIndex++;
            column.Name = "AmountIncludeTax";
            column.FieldName = "AmountIncludeTax";
            column.Caption = "Amount Include Tax";
            column.AddDisplayFormat_HideZeroShowNegative();
            gvAddationalFees.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = colIndex++;
            column.Name = "IsInvoiced";
            column.FieldName = "IsInvoiced";
            column.Caption = HelperName.IsInvoiced;
            column.AddDisplayFormat_HideZeroShowNegative();
            column.OptionsColumn.AllowEdit = false;
            gvAddationalFees.Columns.Add(column);


            column = new GridColumn();
            column.VisibleIndex = colIndex++;
            column.Name = "Note";
            column.FieldName = "Note";
            column.Caption = HelperName.Note;
            gvAddationalFees.Columns.Add(column);



            // The rows are typed as LeaseAdditionalFeeVO here, and only the two editable amount
            // columns are named in the call.
            gvAddationalFees.SelectCellValue<LeaseAdditionalFeeVO>(new string[] { "Amount", "AmountIncludeTax" });
        }
        /// <summary>
        /// Order matters here. The settings must be loaded first, because the grid needs
        /// RequestProperty, and the store choice below reads it too. Handlers are attached with +=
        /// on every call, so calling this twice makes each handler run twice per change.
        /// </summary>
        async Task createRequestGrid()
        {
            _realEstateSetting = await _fdm.GetRealEstateSetting();

            // A missing request property is fetched for the Request kind and RealEstate_Rental
            // type and stored back on the settings object. That way the grid builder and the Store
            // check below see the same value.
            if (_realEstateSetting.RequestProperty == null)
            {
                _realEstateSetting.RequestProperty = await _fdm.GetOrderProperty(OrderVO.Kinds.Request, OrderVO.OrderTypes.RealEstate_Rental, true);
            }
            // The shared lookup editors are passed in before their events are wired below. Any
            // value changes the helper makes while setting up the grid happen before these
            // handlers exist.
            await OrderHelper.CreateOrderGrid(gvRequest, _isTaxable, unitLookUp, taxLookUp, storeLookUp, colorLookUp, _realEstateSetting.RequestProperty, _taxDefualt);

            unitLookUp.EditValueChanged += unitLookUp_EditValueChanged;
            colorLookUp.EditValueChanged += ColorLookUp_EditValueChanged;
            storeLookUp.EditValueChanged += storeLookUp_EditValueChanged;
            taxLookUp.EditValueChanged += TaxLookUp_EditValueChanged;

            // If the fetch above also produced null, this access throws, and the exception goes to
            // whatever awaits this method.
            if (_realEstateSetting.RequestProperty.Store != null)
            {
                _mainStore = _realEstateSetting.RequestProperty.Store;
            }
            else
            {
                _mainStore = await _fdm.GetmainStore();
            }
        }

        /// <summary>
        /// When OrderRequest is null, the request grid keeps its current data source instead of
        /// being cleared. The order index grid is refreshed in both cases.
        /// </summary>
        void gvRequestRefreshData()
        {
            if (_lease.OrderRequest != null)
            {
                gcRequest.DataSource = _lease.OrderRequest.OrderItems;
            }

            gvOrderIndexRefresh();
        }

        /// <summary>
        /// A null LeaseOrders leaves the grid as it was. Otherwise each entry is projected to its
        /// LeaseOrder into a new list: three entries give three rows, and later changes to the
        /// lease collection do not show until this runs again.
        /// </summary>
        void gvOrderIndexRefresh()
        {
            if (_lease.LeaseOrders == null)
                return;

            gcOrderIndex.DataSource = _lease.LeaseOrders.Select(o => o.LeaseOrder).ToList();
            gvOrderIndex.RefreshData();
        }

        /// <summary>
        /// Works like gvOrderIndexRefresh, but projects each LeaseInvoices entry to its Invoice. A
        /// null collection leaves gcInvoices untouched.
        /// </summary>
        void gvInvoiceRefresh()
        {
            if (_lease.LeaseInvoices == null)
                return;
            gcInvoices.DataSource = _lease.LeaseInvoices.Select(o => o.Invoice).ToList();
            gvInvoices.RefreshData();
        }

        private void storeLookUp_EditValueChanged(object sender, EventArgs e)
        {
            // gvRequest is passed by ref, so the helper can replace the view held in the field.
            OrderHelper.StoreLookUp_EditValueChanged(ref gvRequest, storeLookUp);
        }

        private void TaxLookUp_EditValueChanged(object? sender, EventArgs e)
        {
            OrderHelper.TaxLookUp_EditValueChanged(taxLookUp, ref gvRequest, _isTaxable);
        }

        private void ColorLookUp_EditValueChanged(object? sender, EventArgs e)
        {
            OrderHelper.ColorLookUp_EditValueChanged(ref gvRequest, colorLookUp);
        }

        bool gcVoucherChequeIsFocused = false;

        /// <summary>
        /// Starts as an empty list, not null.
        /// </summary>
        List<VoucherChequeVO> voucherChequeList = new List<VoucherChequeVO>();

        /// <summary>
        /// Because this is async void, the editor's event returns as soon as the helper first
        /// awaits. The rest of the unit change finishes later on the UI context.
        /// </summary>
        private async void unitLookUp_EditValueChanged(object? sender, EventArgs e)
        {
            await OrderHelper.UnitLookUp_EditValueChanged(unitLookUp, gvRequest, _fdm);
        }

        bool gcPaymentsIsFocused = false;

        /// <summary>
        /// All three amounts start at zero; unearnedRevenueAmount gets zero as the field default.
        /// </summary>
        decimal _otherCharge = 0;
        decimal _currentRentalValue = 0;
        decimal unearnedRevenueAmount;

        /// <summary>
        /// Inserts three buttons at positions 2, 3 and 4 of the toolbar. The toolbar must already
        /// hold at least two items, or Insert throws ArgumentOutOfRangeException. Each insert goes
        /// right after the previous one, so the buttons appear in order. Each button's caption
        /// switches to right-to-left text when the form's RightToLeft is Yes.
        /// </summary>
        private void createTsLeaseItem()
        {
            ToolStripButton toolLease = new ToolStripButton();
            toolLease.Text = "Create Lease";
            if (this.RightToLeft == RightToLeft.Yes)
            {
                toolLease.Text = "إنشاء العقد";
            }
            toolLease.Name = "btnLeaseCreate";
            toolLease.TextImageRelation = TextImageRelation.ImageAboveText;
            // Magenta pixels in the 32x32 image are drawn transparent.
            toolLease.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolLease.Image = Resources.Wizard_32x32;
            tsLeaseItem.Items.Insert(2, toolLease);


            toolLease = new ToolStripButton();
            toolLease.Text = "Check Out";
            if (this.RightToLeft == RightToLeft.Yes)
            {
                toolLease.Text = "إنهاء العقد";
            }
            toolLease.Name = "btnCheckOut";
            toolLease.TextImageRelation = TextImageRelation.ImageAboveText;
            toolLease.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolLease.Image = Resources.State_Task_InProgress;
            tsLeaseItem.Items.Insert(3, toolLease);


            toolLease = new ToolStripButton();
            toolLease.Text = "Renew";
            if (this.RightToLeft == RightToLeft.Yes)
            {
                toolLease.Text = "تجديد";
            }
            toolLease.Name = "btnRenew";
            // Renew is the only one of the three that starts disabled; nothing in this method
            // enables it.
            toolLease.Enabled = false;
            toolLease.TextImageRelation = TextImageRelation.ImageAboveText;
            toolLease.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolLease.Image = Resources.Action_Copy_32x32;
            tsLeaseItem.Items.Insert(4, toolLease);

            // Added after the three lease buttons, so its place does not shift their insert
            // positions.
            tsLeaseItem.AddToolStripWhatsapp();
        }

        /// <summary>
        /// Container for the form's components, also handed to the installment control when the
        /// form loads.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private WinControls.WinToolStripItm tsLeaseItem;
        private DevExpress.XtraBars.Navigation.TabPane tabPaneLease;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabProperty;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabLease;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabPayments;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabAccounts;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabLinks;
        private DevExpress.XtraEditors.GroupControl groupRealEstateUnit;
        private DevExpress.XtraEditors.PictureEdit RealEstatepictureEdit1;
        private WinControls.WinTextBox tbStreetName;
        private WinControls.WinTextBox tbEstateNumber;
        private WinControls.WinTextBox tbPlotNumber;
        private WinControls.WinTextBox tbSector;
        private WinControls.WinTextBox tbZone;
        private DevExpress.XtraEditors.GroupControl groupTenant;
        private WinControls.WinTextBox tbTenantWorkAdrees;
        private WinControls.WinTextBox tbTenantWebSite;
        private WinControls.WinTextBox tbTenantFax;
        private WinControls.WinTextBox tbTenantEmail;
        private WinControls.WinTextBox tbTenantLandPhone;
        private WinControls.WinTextBox tbTenantHomeAdrees;
        private WinControls.WinTextBox tbTenantPostCode;
        private WinControls.WinTextBox tbTenantCellPhone;
        private WinControls.WinTextBox tbTenantAccountParent;
        private WinControls.WinTextBox tbTenantAccount;
        private DevExpress.XtraEditors.PictureEdit TenantPictureEdit;
        private DevExpress.XtraEditors.GroupControl groupLease;
        private WinControls.WinTextBox tbLeaseDaysNumber;
        private WinControls.WinTextBox tbLeaseCode;
        private WinControls.WinTextBox tbLeaseDailyRentalFee;
        private WinControls.WinTextBox tbLeaseDaysLeft;
        private WinControls.WinTextBox tbLeaseTotalRentalFee;
        private WinControls.WinTextBox tbLeaseNumber;
        private WinControls.WinTextBox tbLeaseNote;
        private WinControls.WinTextBox stbRealEstateBuilding;
        private WinControls.WinTextBox tbInsurance;
        private WinControls.WinTextBox tbManagementRevenueValue;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridControl gcPayments;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPayments;
        private DevExpress.XtraEditors.SimpleButton btnDeletePayment;
        private DevExpress.XtraEditors.SimpleButton btnEditPayment;
        private DevExpress.XtraEditors.SimpleButton btnAddPayment;
        private WinControls.WinTextBox btPaymentCashCount;
        private WinControls.WinTextBox btPaymentChequeCount;
        private WinControls.WinTextBox tbPaymentCount;
        private DevExpress.XtraGrid.GridControl gcVoucherCheque;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVoucherCheque;
        private WinControls.WinTextBox tbCashTotal;
        private WinControls.WinTextBox tbChequeTotal;
        private WinControls.WinTextBox tbPaymentTotal;
        private WinControls.WinTextBox tbBalanceRemaining;
        private WinControls.WinTextBox tbFinalTotal;
        private WinControls.WinTextBox tbOtherFee;
        private WinControls.WinTextBox tbPaymentTotal1;
        private WinControls.WinTextBox stbTenantAccount;
        private WinControls.WinTextBox tbOtherRevenueAmount;
        private WinControls.WinTextBox tbManagementRevenueAmount;
        private WinControls.WinTextBox tbTenantInsuranceAmount;
        private WinControls.WinTextBox tbUnearnedRevenueAmount;
        private WinControls.WinTextBox tbPropertyRevenueAmount;
        private WinControls.WinTextBox tbPropertyOwnerAmount;
        private WinControls.WinTextBox tbTenantAccountAmount;
        private WinControls.WinTextBox tbEntryVoucherNote;
        private DevExpress.XtraEditors.LabelControl lAmounts;
        private DevExpress.XtraEditors.LabelControl lAccounts;
        private DevExpress.XtraEditors.LabelControl lEntryVoucherInfo;
        private WinControls.WinTextBox tbChildrenNumber;
        private WinControls.WinTextBox tbAdutNumber;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabCkeckOut;
        private WinControls.WinTextBox tbOtherCharge;
        private WinControls.WinTextBox tbBalanceCheckOut;
        private WinControls.WinCheckBox cbReturnInsurance;
        private WinControls.WinTextBox tbDailyFeeCkeckOut;
        private WinControls.WinTextBox tbDiscount;
        private WinControls.WinTextBox tbSubTotal;
        private WinControls.WinTextBox tbInsuranceReturn;
        private WinControls.WinTextBox tbActualTotalRental;
        private WinControls.WinTextBox tbDaysNumberActual;
        private WinControls.WinTextBox tbFinalTotalCheckOut;
        private WinControls.WinTextBox tbCheckOutNote;
        private DevExpress.XtraEditors.LabelControl lCheckOutNote;
        private DevExpress.XtraEditors.PanelControl panelTabCkeckOut;
        private DevExpress.XtraEditors.PanelControl paneltabAccounts;
        private WinControls.WinTextBox tbManagementTaxAmount;
        private WinControls.WinTextBox tbManagementTaxPercentage;
        private WinControls.WinTextBox tbPropertyTaxAmount;
        private WinControls.WinTextBox tbPropertyTaxPercentage;
        private System.Windows.Forms.Label label3;
        private WinControls.WinTextBox stbManagementTaxAccountAmount;
        private WinControls.WinTextBox stbPropertyTaxAccountAmount;
        private WinControls.WinTextBox tbBalanceCheckOutNet;
        private DevExpress.XtraEditors.PanelControl pcUnits;
        private WinControls.WinCheckBox cbIsMultiUnits;
        private DevExpress.XtraEditors.SimpleButton btnUnitsDelete;
        private DevExpress.XtraEditors.SimpleButton btnUnitsAdd;
        private DevExpress.XtraGrid.GridControl gcUnits;
        /// <summary>
        /// Built by LeaseHelper.CreateUnitsGrid during load through a ref argument.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvUnits;
        private WinControls.WinTextBox stbTenantNationality;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabConditions;
        private AppServer.Commons.Controls.ucCondition ucCondition;
        private WinControls.WinTextBox tbFinalTotalIncludingTax;
        private WinControls.WinTextBox tbActualRentalValue;
        private WinControls.WinLookUpEdit cbLeaseType;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabItems;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabOrders;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabInvoice;
        private DevExpress.XtraGrid.GridControl gcRequest;
        /// <summary>
        /// Target of CreateOrderGrid and of all four lookup change handlers, each of which takes it
        /// by ref except the unit handler.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvRequest;
        private System.Windows.Forms.Panel panelOrders;
        /// <summary>
        /// Its grid control receives the projected LeaseOrder list in gvOrderIndexRefresh.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcOrderIndex;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOrderIndex;
        private DevExpress.XtraEditors.SimpleButton btnAddOrder;
        private DevExpress.XtraEditors.SimpleButton btnDeleteOrder;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Its grid control receives the projected Invoice list in gvInvoiceRefresh.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcInvoices;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInvoices;
        private DevExpress.XtraEditors.SimpleButton btnInvoiceAdd;
        private DevExpress.XtraEditors.SimpleButton btnInvoiceDelete;
        private WinControls.WinTextBox tbManagementRefundedTax;
        private WinControls.WinTextBox tbPropertyTaxRefund;
        private WinControls.WinCheckBox cbTaxRefund;
        private WinControls.WinTextBox tbManagementTaxInfo;
        private WinControls.WinTextBox tbPropertyTaxInfo;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabAdditionalFees;
        private DevExpress.XtraEditors.SimpleButton btnDeleteAddationalFees;
        private DevExpress.XtraEditors.SimpleButton btnAddAddationalFees;
        private DevExpress.XtraGrid.GridControl gcAddationalFees;
        /// <summary>
        /// Columns are added in creatAddationalFeesGrid during load.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvAddationalFees;
        private WinControls.WinButtonEdit stbLeaseTenant1;
        private WinControls.WinButtonEdit stbRealEstateUnit;
        private WinControls.WinButtonEdit stbPropertyTax;
        private WinControls.WinButtonEdit stbManagementTax;
        private WinControls.WinButtonEdit stbPropertyOwnerAccount;
        private WinControls.WinButtonEdit stbPropertyRevenueAccount;
        private WinControls.WinButtonEdit stbTenantInsuranceAccount;
        private WinControls.WinButtonEdit stbUnearnedRevenueAccount;
        private WinControls.WinButtonEdit stbManagementRevenueAccount;
        private WinControls.WinButtonEdit stbOtherFeeAccount;
        private WinControls.WinButtonEdit stbManagementTaxAccount;
        private WinControls.WinButtonEdit stbPropertyTaxAccount;
        private WinControls.WinLookUpEdit cbRealEstateKind;
        private WinControls.DevExpressControls.DevDateEdit dtLeaseEndDate;
        private WinControls.DevExpressControls.DevDateEdit dtLeaseStartDate;
        private WinControls.DevExpressControls.DevDateEdit dtContractDate;
        private WinControls.WinLookUpEdit cbLeaseRentalKind;
        private WinControls.WinLookUpEdit cbLeaseLeaseStatus;
        private WinControls.DevExpressControls.DevDateEdit dtLeaseEndTime;
        private WinControls.DevExpressControls.DevDateEdit dtLeaseStartTime;
        private WinControls.DevExpressControls.DevDateEdit dtCheckOutDate;
        private WinControls.WinTextBox tbChargeDays;
        /// <summary>
        /// Page the installment control is shown on at the end of load, after beginEdit completes.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabInstallment;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gcAdditionalFeesInvoiceList;
        /// <summary>
        /// Columns, footer summaries and row appearance are set up in
        /// creatAdditionalFeesInvoiceGrid during load.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvAdditionalFeesInvoiceList;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btnCreateAdditionalFeeInvoice;
        private DevExpress.XtraEditors.SimpleButton btnDeleteAdditionalFeeInvoice;
    }
}
