/*
 * A DevExpress WinForms editor for an InvoiceVO held in _invoice. It moves contracting amounts and
 * percentages between the invoice and the footer text boxes in both directions. It also binds the
 * grid of linked return or source invoices, sets the currency rate box and locks or unlocks the
 * customer and type controls. controlsLayout then sizes the header, grid and footer panels from
 * the invoice kind and its InvoiceProperty. All of these share _invoice, _fdm and the lookup data
 * in invoiceObjectList, so those must be assigned before any method below runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AccountsProj.Common;
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.Commons.CommForms;
using AppServer.Commons.Controls;
using AppServer.XtraGrid;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using FDM.Store;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Maintenance;
using Data.VO.RealEstate;
using Data.VO.Settings;
using Data.VO.Store;
using Microsoft.CSharp.RuntimeBinder;
using WinControls;
using WinControls.DevExpressControls;

namespace AccountsProj.Store
{
    public partial class frmInvoice : AppFormBase
    {
        /// <summary>
        /// Only builds the designer-defined controls. _invoice, invoiceObjectList and _installment
        /// stay unset here, though the methods below read them.
        /// </summary>
        public frmInvoice()
        {
            InitializeComponent();
        }

        #region " Variables "

        private InvoiceVO.Kinds _kind;
        private InvoicePropertiesVO _invoiceProperty;
        private bool cbTypeSkip;
        private bool _isImportedFromJson;
        /// <summary>
        /// Data-access object behind the return-invoice lookup, the contracting percentage
        /// conversions and the opening-balance item insertion.
        /// </summary>
        private readonly InvoiceFDM _fdm = new InvoiceFDM();
        /// <summary>
        /// The invoice being edited. Most methods below dereference it and its InvoiceProperty
        /// without a null check.
        /// </summary>
        public InvoiceVO _invoice;
        private Guid _invoiceId;

        /// <summary>
        /// Invoice Link Class
        /// </summary>
        private ucLinks _links;
        private ucInstallment _installment;
        private StoreVO _mainStore;
        private bool _requestIsSent;
        /// <summary>
        /// Untyped lookup data read by position: controlsLayout casts index 9 to InvoiceSettingsVO
        /// and index 1 to a list of TaxVO, so the list must keep that order.
        /// </summary>
        private ArrayList invoiceObjectList;
        private bool _isTaxable = true;
        private InvoiceSettingsVO _invoiceSettings;
        /// <summary>
        /// Starts true. While it stays true, endEdit_Contracting returns at once, so text boxes
        /// being filled during loading are not parsed back into the invoice.
        /// </summary>
        private bool _isLoading = true;
        private bool isStillCalculating;
        /// <summary>
        /// Takes the first tax of invoiceObjectList[1] and stays null when that list is missing or
        /// empty.
        /// </summary>
        private TaxVO _taxDefualt;
        private decimal totalDiscount;
        private OrderVO.OrderTypes? _orderType;
        private bool _ignoreSpecialOfferConfig;
        private bool _loadFormForControlsOnly;
        private bool _closeAfterSave;
        private bool _isInvoicePostAnyway;
        private IList<InvoiceItemVO> _invoiceItems;
        /// <summary>
        /// When set, orderControlsDisEnabled checks its type to decide whether the type selector
        /// stays editable.
        /// </summary>
        private InvoiceVO _returnInvoiceFrom;
        private IList<TaxVO> _taxList;
        private BranchVO _branch;
        private MaintenanceContractVO _maintenanceContract;
        private LeaseVO _lease;
        private RepositoryItemLookUpEdit colorLookUp = new RepositoryItemLookUpEdit();
        private string msg = "";
        private RepositoryItemLookUpEdit storeLookUp = new RepositoryItemLookUpEdit();
        private RepositoryItemLookUpEdit taxLookUp = new RepositoryItemLookUpEdit();
        private RepositoryItemLookUpEdit unitLookUp = new RepositoryItemLookUpEdit();
        private RepositoryItemLookUpEdit expiryDateLookUp = new RepositoryItemLookUpEdit();
        private RepositoryItemDateEdit repositoryItemDate = new RepositoryItemDateEdit();
        private RepositoryItemDateEdit repositoryItemDateTime = new RepositoryItemDateEdit();
        /// <summary>
        /// Starts at 1 rather than the decimal default of 0.
        /// </summary>
        private decimal _itemQuantity = 1;
        private ItemVO itemSubscription;
        private decimal _itemPrice;
        private bool insertItemSerialNumber;
        private ItemAttributeVO secondaryUnit;

        #endregion

        #region " Controls "

        private IContainer components;
        private WinTextBox tbNote;
        private WinTextBox tbDocument;
        private WinTextBox tbCurrencyEquivalent;
        private WinTextBox tbSpecialNumber;
        private WinTextBox tbBookNumber;
        private WinTextBox tbInvoiceCode;
        private WinToolStripItm tsInvoice;
        private StatusStrip ssInvoice;
        private WinTextBox tbInvoiceTotalGross;
        private WinTextBox tbInvoiceDiscount;
        private WinTextBox tbInvoiceTotalNet;
        public GridControl dgInvoice;
        public GridView gridViewInvoice;
        private ToolStripStatusLabel slCreatedDate;
        private ToolStripStatusLabel slItemsNumber;
        private ToolStripStatusLabel slPost;
        private ToolStripStatusLabel slUser;
        private ToolStripStatusLabel slVoucherNumber;
        private WinTextBox tbInvoiceTaxTotal;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage tabPageInvoice;
        private XtraTabPage tabPageLinks;
        private XtraTabPage tabPageSerialNumber;
        private GridControl gcSerialNumber;
        private GridView gvSerialNumber;
        private XtraTabPage tabPayments;
        private GridControl gcInvoiceVoucher;
        private GridView gvInvoiceVoucher;
        private SimpleButton btnPaymentDelete;
        private SimpleButton btnPaymentEdit;
        private SimpleButton btnPaymentAdd;
        private ToolStripStatusLabel slInvoicePayments;
        private RadialMenu radialMenu1;
        private BarButtonItem menuItemMovement;
        private BarButtonItem menuShowItemCard;
        private BarButtonItem menuPrices;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem btnBalance;
        private PanelControl gAccounts;
        private PanelControl gFooterInfo;
        private WinCheckBox cbIsDiscountInclusiveTax;
        private WinLookUpEdit cbStore;
        public PanelControl panelControl1;
        private XtraTabPage tabConditions;
        private ucCondition ucInvoiceCondition;
        private XtraTabPage tabReturnInvoice;
        private GridControl gcReturnInvoice;
        private GridView gvReturnInvoice;
        private PanelControl gContractor;
        private WinTextBox tbContractingAdvance;
        private WinTextBox tbContractingVatAmount;
        private WinTextBox tbContractingRetention;
        private WinTextBox tbContractingAmount;
        private WinTextBox tbContractingNet;
        private WinTextBox tbContractingVatPercentage;
        private WinTextBox tbContractingAdvancePercentage;
        private WinTextBox tbContractingRetentionPercentage;
        private WinLookUpEdit cbContractingVat;
        private BarButtonItem btnRepetition;
        private ToolStripStatusLabel tsPaymentStatus;
        private WinButtonEdit stbCustomer;
        private WinButtonEdit stbCostCenter;
        private WinButtonEdit stbProject;
        private WinButtonEdit stbFollowUp;
        private WinButtonEdit stbBranch;
        private WinButtonEdit stbShippingAddress;
        private WinButtonEdit stbRepresentative;
        private WinButtonEdit stbAccountDebit;
        private WinButtonEdit stbAccountCredit;
        private WinButtonEdit stbDiscountAcc;
        private WinButtonEdit stbContractingRetentionAccount;
        private WinButtonEdit stbContractingAdvanceAccount;
        private DevDateEdit dtDueDate;
        private DevDateEdit dtInvoiceDate;
        private WinLookUpEdit cbCurrency;
        private WinLookUpEdit cbType;
        private XtraTabPage tabInstallment;

        #endregion

        #region " Testing Methods "

        /// <summary>
        /// Hands the invoice and its installment list to the installment control, which must
        /// already be assigned to _installment.
        /// </summary>
        private async Task beginEditInstallment()
        {
            await _installment.beginEditInstallment(_invoice.InstallmentList,_invoice);
        }
        /// <summary>
        /// Fills the contracting footer from the invoice and does nothing when contracting is
        /// disabled for this invoice property. load_Contracting is awaited first, before any box or
        /// combo is set.
        /// </summary>
        private async Task beginEdit_Contracting()
        {
            if (!_invoice.InvoiceProperty.ContractingEnable) return;
            await load_Contracting();

            // An unsaved invoice (empty Id) takes its advance and retention accounts and its
            // contracting VAT from the invoice property defaults. A saved one keeps its own
            // values.
            if (_invoice.Id == Guid.Empty)
            {
                _invoice.AccountAdvance = _invoice.InvoiceProperty.AccountAdvance;
                _invoice.AccountRetention = _invoice.InvoiceProperty.AccountRetention;
                _invoice.ContractingVat = _invoice.InvoiceProperty.ContractingVat;
            }
            stbContractingAdvanceAccount.Text = _invoice.AccountAdvance?.Name;
            stbContractingRetentionAccount.Text = _invoice.AccountRetention?.Name;

            tbContractingAmount.Text = AppHelper.ConvertToString(_invoice.ContractingAmount);

            tbContractingRetention.Text = AppHelper.ConvertToString(_invoice.ContractingRetention);
            tbContractingAdvance.Text = AppHelper.ConvertToString(_invoice.ContractingAdvance);

            tbContractingVatAmount.Text = AppHelper.ConvertToString(_invoice.ContractingVatAmount);
            tbContractingNet.Text = AppHelper.ConvertToString(_invoice.ContractingNet);

            // Percentages are shown rounded to six decimals, e.g. 12.3456789 becomes 12.345679.
            tbContractingRetentionPercentage.Text = Math.Round(_invoice.ContractingRetentionPercentage, 6).ToString();
            tbContractingAdvancePercentage.Text = Math.Round(_invoice.ContractingAdvancePercentage, 6).ToString();
            // The VAT percentage box is filled only for saved invoices, so a new invoice keeps
            // whatever that box already shows.
            if (_invoice.Id != Guid.Empty)
                tbContractingVatPercentage.Text = Math.Round(_invoice.ContractingVatPercentage, 6).ToString();

            // A VAT entry selects its Id in the combo. The combo is cleared only for a saved
            // invoice without VAT, so a new invoice with no default leaves the combo as it was.
            if (_invoice.ContractingVat != null)
                cbContractingVat.EditValue = _invoice.ContractingVat.Id;
            if (_invoice.Id != Guid.Empty && _invoice.ContractingVat == null)
                cbContractingVat.EditValue = null;
        }
        /// <summary>
        /// Writes the typed contracting amounts back into the invoice and recomputes their
        /// percentages of ContractingAmount. This is the reverse of
        /// ConvertPercentagetoNumber_Contracting.
        /// </summary>
        private void endEdit_Contracting()
        {
            if (_isLoading) return;
            if (!_invoice.InvoiceProperty.ContractingEnable) return;
            _invoice.ContractingRetention = tbContractingRetention.Text.ToDecimal();

            // The percentage box is rewritten from the amount. For example, a retention of 50 on
            // an amount of 1000 goes through ConvertNumberToPercentage and lands here.
            tbContractingRetentionPercentage.Text = AppHelper.ConvertToString(_fdm.ConvertNumberToPercentage(_invoice.ContractingRetention, _invoice.ContractingAmount));

            _invoice.ContractingAdvance = tbContractingAdvance.Text.ToDecimal();
            tbContractingAdvancePercentage.Text = AppHelper.ConvertToString(_fdm.ConvertNumberToPercentage(_invoice.ContractingAdvance, _invoice.ContractingAmount));

            // The VAT amount is recomputed only when contracting VAT is enabled. The helper
            // receives _invoice by ref and returns the text to show.
            if (_invoice.InvoiceProperty.ContractingVatEnable)
                tbContractingVatAmount.Text = InvoiceHelper.ContractingVatAmount_Calculation(ref _invoice, tbContractingVatPercentage.Text);
            // Shows whatever ContractingNet holds after the updates above.
            tbContractingNet.Text = AppHelper.ConvertToString(_invoice.ContractingNet);

            // These run after the boxes were rewritten above. The invoice therefore stores the
            // percentages recomputed from the amounts, while the VAT percentage is taken as typed.
            _invoice.ContractingRetentionPercentage = tbContractingRetentionPercentage.Text.ToDecimal();
            _invoice.ContractingAdvancePercentage = tbContractingAdvancePercentage.Text.ToDecimal();
            _invoice.ContractingVatPercentage = tbContractingVatPercentage.Text.ToDecimal();

            // An empty combo clears the invoice VAT. A selected entry is not copied to the invoice
            // here.
            if (cbContractingVat.EditValue == null)
            {
                _invoice.ContractingVat = null;
            }
        }
        /// <summary>
        /// Turns the typed retention and advance percentages into amounts of ContractingAmount,
        /// then refreshes VAT and net. A "%" is appended to each text before conversion. Unlike
        /// endEdit_Contracting, it neither checks _isLoading nor ContractingVatEnable. An exception
        /// is shown to the user and not rethrown, so boxes already updated before the failing step
        /// keep their new values.
        /// </summary>
        private void ConvertPercentagetoNumber_Contracting()
        {
            try
            {
                tbContractingRetention.Text = AppHelper.ConvertToString(_fdm.ConvertPercentagetoNumber(tbContractingRetentionPercentage.Text + "%", _invoice.ContractingAmount));
                _invoice.ContractingRetention = tbContractingRetention.Text.ToDecimal();

                tbContractingAdvance.Text = AppHelper.ConvertToString(_fdm.ConvertPercentagetoNumber(tbContractingAdvancePercentage.Text + "%", _invoice.ContractingAmount));
                _invoice.ContractingAdvance = tbContractingAdvance.Text.ToDecimal();

                tbContractingVatAmount.Text = InvoiceHelper.ContractingVatAmount_Calculation(ref _invoice, tbContractingVatPercentage.Text);

                tbContractingNet.Text = AppHelper.ConvertToString(_invoice.ContractingNet);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        #endregion

        #region " Begin Edit Methods "

        /// <summary>
        /// Fills the return-invoice tab according to the invoice kind. Kinds other than sales,
        /// purchases and their returns hide the tab and return before RefreshData.
        /// </summary>
        private async Task returnInvoiceRefreshData()
        {
            if (_invoice.Kind == InvoiceVO.Kinds.ReturnSales ||
                _invoice.Kind == InvoiceVO.Kinds.ReturnPurchases)
            {
                // A return invoice shows one source invoice: the one owning the first item that
                // has a return link.
                var invoiceItem = _invoice.InvoiceItems.FirstOrDefault(o => o.InvoiceItemReturn != null);
                if (invoiceItem != null && invoiceItem.InvoiceItemReturn != null)
                {
                    IList<InvoiceVO> list = new List<InvoiceVO>();
                    // The result of Unproxy() is written back into the source item before it is
                    // bound to the grid.
                    invoiceItem.InvoiceItemReturn.InvoiceItemSource.Invoice =
                        invoiceItem.InvoiceItemReturn.InvoiceItemSource.Invoice.Unproxy();
                    list.Add(invoiceItem.InvoiceItemReturn.InvoiceItemSource.Invoice);
                    gcReturnInvoice.DataSource = list;
                }
            }
            else if (_invoice.Kind == InvoiceVO.Kinds.Sales ||
                     _invoice.Kind == InvoiceVO.Kinds.Purchases)
            {
                // A sales or purchase invoice loads the return items that reference its Id, keeps
                // them on the invoice and binds them to the grid.
                _invoice.ReturnInvoiceItems = await _fdm.GetInvoicesFromReturnById(_invoice.Id);

                gcReturnInvoice.DataSource = _invoice.ReturnInvoiceItems;
                tabReturnInvoice.Text = HelperName.ReturnInvoices;
            }
            else
            {
                tabReturnInvoice.PageVisible = false;
                return;
            }
            // Also runs for a return invoice with no linked item, in which case the grid keeps its
            // previous data source.
            gvReturnInvoice.RefreshData();
        }

        #endregion

        #region " Events "

        /// <summary>
        /// A non-default currency fills the equivalent box with its price and lets the user edit
        /// it. The default currency fixes the rate at "1" and locks the box.
        /// </summary>
        private void cbCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbCurrencyEquivalent.Enabled = false;
            CurrencyVO c = (CurrencyVO)cbCurrency.GetSelectedEntity;

            if (c.Type != CurrencyVO.Types.Default)
            {
                tbCurrencyEquivalent.Text = c.Price.ToString();
                tbCurrencyEquivalent.Enabled = true;
            }
            else if (c.Type == CurrencyVO.Types.Default)
            {
                tbCurrencyEquivalent.Text = "1";
                tbCurrencyEquivalent.Enabled = false;
            }
        }

        #endregion

        #region " Common Methods "

        /// <summary>
        /// Chooses one of three states. First, since &amp;&amp; binds tighter than ||, a Return
        /// invoice needs a customer or supplier to match, while either adjustment type matches
        /// alone; these lock both customer and type. Second, a return started from an invoice whose
        /// type is neither Normal nor Cash locks only the type and leaves the customer control as
        /// it is. Otherwise both are unlocked and the return tab is renamed to the source caption.
        /// </summary>
        private void orderControlsDisEnabled()
        {
            // The null check on _invoice guards the Return branch and both adjustment
            // comparisons.
            if (_invoice != null && (_invoice.Type == InvoiceVO.InvoiceTypes.Return &&
                _invoice.CustomerSupplier != null ||
                _invoice.Type == InvoiceVO.InvoiceTypes.AdditionAjustment ||
                _invoice.Type == InvoiceVO.InvoiceTypes.DeductionAjustment))
            {
                stbCustomer.Enabled = false;
                cbType.Enabled = false;
            }
            else if (_returnInvoiceFrom != null &&
                     (_returnInvoiceFrom.Type != InvoiceVO.InvoiceTypes.Normal &&
                      _returnInvoiceFrom.Type != InvoiceVO.InvoiceTypes.Cash))
            {
                cbType.Enabled = false;
            }
            else
            {
                stbCustomer.Enabled = true;
                cbType.Enabled = true;
                tabReturnInvoice.Text = HelperName.InvoiceSource;
            }
        }

        #endregion

        #region " Controls Layout "

        /// <summary>
        /// Arranges the form for the current invoice. It must run after invoiceObjectList is
        /// filled, since it reads indices 9 and 1 from it.
        /// </summary>
        private async Task controlsLayout()
        {
            // An opening-balance invoice is forced to the Normal type, and its header and accounts
            // panels are hidden. The date editor moves onto the form and the grid starts at y 80,
            // filling down to 3 pixels above the accounts panel's top.
            if (_invoice != null && _invoice.Kind == InvoiceVO.Kinds.OpeningBalance)
            {
                _invoice.Type = InvoiceVO.InvoiceTypes.Normal;
                InvoiceHelper.CheckInvoiceTypesByProperty(ref cbType, _invoice.Type);
                this.panelControl1.Visible = false;
                this.dtInvoiceDate.Parent = this;
                this.dtInvoiceDate.Location = new Point(this.dgInvoice.Top, 50);
                this.dgInvoice.Location = new Point(this.dgInvoice.Location.X, 80);
                this.dgInvoice.Height = this.gAccounts.Top - this.dtInvoiceDate.Bottom - 3;
                this.gAccounts.Visible = false;
                // Only a new opening-balance invoice gets its items generated by _fdm and rebound
                // to the grid. A saved one keeps its items.
                if (_invoice.Id == Guid.Empty)
                {
                    this._invoice.InvoiceItems = await this._fdm.InsertItemsIntoInvoiceItemOpeningBalance(this._invoice);
                    this.dgInvoice.DataSource = _invoice.InvoiceItems;
                }
            }

            if (this._invoice != null)
            {
                // Sales and purchase grids use different even-row colours; other kinds keep the
                // default appearance.
                if (this._invoice.Kind == InvoiceVO.Kinds.Sales)
                {
                    gridViewInvoice.Appearance.OddRow.BackColor = System.Drawing.Color.MintCream;
                    gridViewInvoice.Appearance.EvenRow.BackColor = System.Drawing.Color.LightSteelBlue;
                }
                else if (this._invoice.Kind == InvoiceVO.Kinds.Purchases)
                {
                    gridViewInvoice.Appearance.OddRow.BackColor = System.Drawing.Color.MintCream;
                    gridViewInvoice.Appearance.EvenRow.BackColor = System.Drawing.Color.LightGreen;
                }
            }

            this.setGridProperty();
            AutoHeightHelper ahh = new AutoHeightHelper(gridViewInvoice);

            this._invoiceSettings = (Data.VO.Settings.InvoiceSettingsVO)invoiceObjectList[9];
            if (this.invoiceObjectList[1] != null && ((System.Collections.IList)this.invoiceObjectList[1]).Count > 0)
            {
                this._taxDefualt = ((IList<TaxVO>)this.invoiceObjectList[1])[0];
            }

            // Applies the saved header size unless the layout design is ignored or HeaderWidth is
            // 1 or less. The tab control grows by the height the header loses and moves to the
            // header's new bottom. For example, a 120 high header shrunk to 80 adds 40 to the tab
            // control.
            if (!_invoice.InvoiceProperty.IgnoreLayoutDesign && _invoice.InvoiceProperty.HeaderWidth > 1)
            {
                xtraTabControl1.Height += panelControl1.Height - _invoice.InvoiceProperty.HeaderHeight;
                panelControl1.Width = _invoice.InvoiceProperty.HeaderWidth;
                panelControl1.Height = _invoice.InvoiceProperty.HeaderHeight;
                xtraTabControl1.Top = panelControl1.Bottom;

                // A header width from 2 to 19 is kept but the panel is hidden.
                if (panelControl1.Width < 20)
                    panelControl1.Visible = false;
            }
            gridViewInvoice.OptionsFind.AlwaysVisible = _invoice.InvoiceProperty.ShowFindPanel;

            // Runs last, after the header has been resized above.
            setLayoutContracting();
        }
        /// <summary>
        /// Shows or hides the contracting panel and its accounts, and resizes the footer panels to
        /// match.
        /// </summary>
        private void setLayoutContracting()
        {
            if (_invoice.InvoiceProperty.ContractingEnable)
            {
                gContractor.Visible = true;
                // With contracting on, the accounts panel takes the footer panel's height so both
                // align beside the contractor panel.
                gAccounts.Height = gFooterInfo.Height;

                stbContractingRetentionAccount.Visible = true;
                stbContractingAdvanceAccount.Visible = true;

                if (!AppHelper.RightToLeft)
                {
                    // In left-to-right layout, widths scale from existing boxes. The footer panel
                    // sits its own width plus 5% from the right. For example, a 400 wide footer on
                    // a 1200 wide form gets Left 1200 - 420 = 780.
                    gAccounts.Width = Convert.ToInt32(stbAccountCredit.Width * 1.85);
                    gFooterInfo.Width = Convert.ToInt32(tbInvoiceTotalNet.Width * 2.35);
                    gFooterInfo.Left = Convert.ToInt32(Width - (gFooterInfo.Width + (gFooterInfo.Width * 0.05)));
                }
                else
                {
                    gAccounts.Width = Convert.ToInt32(stbAccountCredit.Width * 2.35);
                    // In right-to-left layout, the amount boxes share one left edge at half the
                    // contractor panel's width minus 15. The percentage boxes share an edge left
                    // of them, offset by the percentage box width plus the length of its label
                    // text.
                    tbContractingAdvance.Left = (gContractor.Width / 2) - 15;
                    tbContractingAdvancePercentage.Left = tbContractingAdvance.Left - (tbContractingAdvancePercentage.Width + tbContractingAdvancePercentage.LabelArabic.Length);
                    tbContractingRetentionPercentage.Left = tbContractingAdvancePercentage.Left;
                    tbContractingVatPercentage.Left = tbContractingAdvancePercentage.Left;
                    tbContractingAmount.Left = tbContractingAdvance.Left;
                    tbContractingNet.Left = tbContractingAdvance.Left;
                    tbContractingRetention.Left = tbContractingAdvance.Left;
                    tbContractingVatAmount.Left = tbContractingAdvance.Left;
                    cbIsDiscountInclusiveTax.Left = 10;
                }

                // VAT controls are shown only when contracting VAT is enabled. Nothing in this
                // branch hides them when it is not.
                if (_invoice.InvoiceProperty.ContractingVatEnable)
                {
                    cbContractingVat.Visible = true;
                    tbContractingVatAmount.Visible = true;
                    tbContractingVatPercentage.Visible = true;
                }
            }
            else
            {
                gContractor.Visible = false;
                stbContractingAdvanceAccount.Visible = false;
                stbContractingRetentionAccount.Visible = false;
                cbContractingVat.Visible = false;
                // Without contracting, both footer panels get a fixed height of 105 and sit
                // directly above the status strip. The tab control takes the rest of the form
                // height after the header, two toolbar heights, the footer and the status strip.
                gAccounts.Height = 105;
                gAccounts.Top = ssInvoice.Top - gAccounts.Height;
                gFooterInfo.Height = 105;
                gFooterInfo.Top = gAccounts.Top;
                xtraTabControl1.Height = Height - (panelControl1.Height + tsInvoice.Height * 2 + gAccounts.Height + ssInvoice.Height);
            }
        }

        #endregion
    }
}
