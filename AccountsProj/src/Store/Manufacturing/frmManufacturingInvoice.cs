/*
 * Edits a manufacturing invoice made of two linked invoices: a purchase invoice whose grid is
 * labelled "Manufactured Items" and a sale invoice whose grid is labelled "Row Items", with each
 * sale line tied to a purchase line through PurchaseItemRow. Load and ManufacturingInvoiceShow
 * fill the form-level state, beginEdit moves a loaded invoice into the header controls and both
 * grids, and endEdit copies the header back into the purchase invoice before the save. Changing a
 * row-item line recomputes the unit price of its manufactured line. Footer totals always come from
 * the sale grid, while header fields, accounts and the read-only switch act on the purchase
 * invoice. Both grids share one KeyDown and one ShownEditor handler, and the grid's Name picks
 * which sub-invoice is used.
 */
using AppServer.AppCode;
using AppServer.Commons;
using Data;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.Settings;
using Data.VO.Store;
using Data.VO.Store.Manufacturing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using FDM.Store;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using WinControls.DevExpressControls;
using static Data.VO.Store.InvoiceVO;
using static Data.VO.Store.ItemVO;

namespace AccountsProj.Store.Manufacturing
{
    public partial class frmManufacturingInvoice : AppServer.BaseForm.AppFormBase
    {
        /// <summary>
        /// Holds the composite invoice that the handlers read and change. It stays null until
        /// init_ManufacturingInvoice runs, and most handlers below dereference it directly.
        /// </summary>
        private ManufacturingInvoiceVO _manufacturingInvoice = null;
        /// <summary>
        /// Template passed to GetNew_ManufacturingInvoice; set only through
        /// ManufacturingInvoiceShow.
        /// </summary>
        private ManufacturingPropertyVO _manufacturingProperty = null;

        /// <summary>
        /// Shortcut to the manufacturing invoice's PurchaseInvoice, reassigned on every
        /// headerBeginEdit; insertAccount reads it whichever grid is active.
        /// </summary>
        private InvoiceVO _purchaseInvoice = null;
        /// <summary>
        /// Shortcut to the SaleInvoice, passed by ref to the footer calculation so that helper can
        /// update its totals.
        /// </summary>
        private InvoiceVO _saleInvoice = null;

        /// <summary>
        /// Kept from ManufacturingInvoiceShow; no handler here reads it.
        /// </summary>
        private Guid _invoiceId = Guid.Empty;
        /// <summary>
        /// Guid.Empty means "build a new invoice from _manufacturingProperty", and any other value
        /// means "load this one"; newManufacturingInvoice resets it to Empty.
        /// </summary>
        private Guid _manufacturingInvoiceId = Guid.Empty;
        private bool _closeAfterSave = false;
        private bool _loadFormForControlsOnly = false;
        /// <summary>
        /// Price and quantity passed into every InsertItem call, so a newly inserted line starts at
        /// price 0 and quantity 1.
        /// </summary>
        private decimal _itemPrice = 0;
        private decimal _itemQuantity = 1;


        /// <summary>
        /// Discount returned by the header helper, written back as DiscountedMoney in endEdit.
        /// </summary>
        private decimal totalDiscount;

        #region Global Variable
        private readonly InvoiceFDM _fdm = new InvoiceFDM();

        /// <summary>
        /// Lookup lists fetched once in Load and read by fixed index; the casts below fail if an
        /// index holds another type.
        /// </summary>
        private ArrayList invoiceObjectList;
        /// <summary>
        /// Passed by ref to CreateInvoiceGrid, so the grid helper can change it; later tax, insert
        /// and cell-change calls receive the current value.
        /// </summary>
        private bool _isTaxable = true;
        /// <summary>
        /// Held true while controls are filled in code. InvoiceHeaderBeginEdit receives the flag
        /// and returns a value that replaces it, so beginEdit sets it false again afterwards.
        /// </summary>
        private bool cbTypeSkip = false;
        /// <summary>
        /// Round-tripped through each InsertItem call, which returns the updated value in its
        /// tuple.
        /// </summary>
        private bool insertItemSerialNumber = false;
        private ItemAttributeVO secondaryUnit = null;
        private InvoiceSettingsVO _invoiceSettings = null;
        private StoreVO _mainStore = null;
        private BranchVO _branch = null;
        private TaxVO _taxDefualt = null;

        /// <summary>
        /// Back colour for sale rows not linked to the focused purchase row; nothing in this class
        /// assigns it.
        /// </summary>
        private Color _defualtBackGroundColor;


        /// <summary>
        /// Purchase line whose row items are highlighted in the sale grid. It is set on focus
        /// change or click and compared in gvSaleInvoice_RowCellStyle.
        /// </summary>
        private InvoiceItemVO _purchaseInvoiceItem;

        /// <summary>
        /// Tax, store, colour, expiry and date editors are single instances shared by both grids;
        /// their handlers find the grid from the editor's Parent.
        /// </summary>
        private RepositoryItemLookUpEdit taxLookUp = new RepositoryItemLookUpEdit();
        private RepositoryItemLookUpEdit storeLookUp = new RepositoryItemLookUpEdit();
        private RepositoryItemLookUpEdit unitLookUp_Purchase = new RepositoryItemLookUpEdit();
        private RepositoryItemLookUpEdit unitLookUp_Sale = new RepositoryItemLookUpEdit();
        private RepositoryItemLookUpEdit expiryDateLookUp = new RepositoryItemLookUpEdit();
        private RepositoryItemDateEdit repositoryItemDate = new RepositoryItemDateEdit();
        private RepositoryItemDateEdit repositoryItemDateTime = new RepositoryItemDateEdit();
        private RepositoryItemLookUpEdit colorLookUp = new RepositoryItemLookUpEdit();
        /// <summary>
        /// Receives the contracting amount from FooterCalculation; it is created here and not added
        /// to any container on the form.
        /// </summary>
        private WinTextBox tbContractingAmount = new WinTextBox();

        #endregion

        #region Global Variable
        public frmManufacturingInvoice()
        {
            InitializeComponent();
        }
        #endregion
        /// <summary>
        /// The order matters: the grids must exist before an invoice is bound to them, and
        /// controlsLayout runs last because it reads settings from invoiceObjectList and the loaded
        /// purchase invoice's properties.
        /// </summary>
        private async void frmManufacturingInvoice_Load(object sender, EventArgs e)
        {
            // invoiceObjectList has to be loaded before anything indexes it: grid creation,
            // invoiceProperty and controlsLayout all read fixed positions from it (1 taxes, 2
            // stores, 6 colours, 8 currencies, 9 settings).
            invoiceObjectList = await _fdm.SelectInvoiceObject(InvoiceVO.Kinds.PurchaseGoodsWithPrices);
            cbCurrency.DataSourceIList<CurrencyVO>((IList<CurrencyVO>)invoiceObjectList[8]);
            toolStripItems();
            createPurchaseInvoiceGrid(gvPurchaseInvoice, InvoiceVO.Kinds.Purchases);
            createPurchaseInvoiceGrid(gvSaleInvoice, InvoiceVO.Kinds.Sales);
            // Nothing is loaded when the form is opened without a property or an id; an empty form
            // then gets its invoice on the first grid key press or the New button.
            if (_manufacturingProperty != null || _manufacturingInvoiceId != Guid.Empty)
                await init_ManufacturingInvoice();
            // Repeats beginEdit's steps inline and adds controlsLayout, which beginEdit leaves
            // out, so navigation never re-runs the layout.
            if (_manufacturingInvoice != null)
            {
                invoiceProperty();
                cbTypeSkip = true;
                await headerBeginEdit();

                this.gcPurchaseInvoice.DataSource = _manufacturingInvoice.PurchaseInvoice.InvoiceItems;
                // Appends the blank entry row after binding, so the user can type a new item at
                // the end of the grid.
                AppServer.AppCode.AppInvoiceHelper.gridViewInvoiceAddNewRow(ref gvPurchaseInvoice);
                beginEdit_SaleInvoice();
                FooterCalculation();
                cbTypeSkip = false;
                await controlsLayout();
            }
        }
        #region Control_KeyDown
        /// <summary>
        /// Enter in the toolbar search box loads the invoice with that code, scoped to the current
        /// invoice's manufacturing property. An empty code, or no current invoice or property, does
        /// nothing.
        /// </summary>
        private async void tsManufacturingInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                string code = tsManufacturingInvoice.Items["tbSearch"].Text;
                if (string.IsNullOrEmpty(code) || this._manufacturingInvoice == null || this._manufacturingInvoice.ManufacturingProperty == null) return;
                // This local shadows the field, so the assignment below has to use this. to
                // replace the current invoice.
                ManufacturingInvoiceVO _manufacturingInvoice = await _fdm.GetByCode(code, this._manufacturingInvoice.ManufacturingProperty.Id);
                if (_manufacturingInvoice != null)
                {
                    this._manufacturingInvoice = _manufacturingInvoice;
                    await beginEdit();
                }
                else AppServer.AppCode.AppHelper.ShowMessage("No record found.");
            }
        }
        #endregion

        private void toolStripItems()
        {
            this.tsManufacturingInvoice.AddToolStripNew();
        }
        /// <summary>
        /// Builds the columns for either grid through the shared helper, then attaches handlers and
        /// sets the date-time editor format. Both grids pass the same tax, store and colour
        /// editors, and each gets its own unit editor so unit changes can be handled differently.
        /// </summary>
        private void createPurchaseInvoiceGrid(GridView gridView, InvoiceVO.Kinds kind)
        {
            if (gridView.Name.Equals(gvPurchaseInvoice.Name))
            {
                AppServer.AppCode.AppInvoiceHelper.CreateInvoiceGrid(ref gridView, kind, invoiceObjectList, ref taxLookUp, ref storeLookUp,
                    ref colorLookUp, ref _isTaxable, ref expiryDateLookUp, ref repositoryItemDate, ref unitLookUp_Purchase, ref repositoryItemDateTime);

                // A unit change on the manufactured grid also reprices the line and recomputes
                // row-item quantities; see unitLookUp_EditValueChanged.
                this.unitLookUp_Purchase.EditValueChanged += unitLookUp_EditValueChanged;
            }
            else
            {
                AppServer.AppCode.AppInvoiceHelper.CreateInvoiceGrid(ref gridView, kind, invoiceObjectList, ref taxLookUp, ref storeLookUp,
                ref colorLookUp, ref _isTaxable, ref expiryDateLookUp, ref repositoryItemDate, ref unitLookUp_Sale, ref repositoryItemDateTime);

                this.unitLookUp_Sale.EditValueChanged += UnitLookUp_Sale_EditValueChanged;
            }


            this.taxLookUp.EditValueChanged += TaxLookUp_EditValueChanged;
            this.storeLookUp.EditValueChanged += storeLookUp_EditValueChanged;
            this.colorLookUp.EditValueChanged += ColorLookUp_EditValueChanged;
            (invoiceObjectList[6] as IList<ItemAttributeVO>).Insert(0, new ItemAttributeVO());
            // Position 0 of the colour list holds a new blank ItemAttributeVO;
            // ColorLookUp_EditValueChanged turns a pick whose Id is Guid.Empty into no colour.
            this.colorLookUp.DataSource = invoiceObjectList[6];

            repositoryItemDateTime.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            repositoryItemDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // Shows and edits dates as day/month/year with a 24-hour time, e.g. 05/03/2024 14:30.
            repositoryItemDateTime.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            repositoryItemDateTime.Mask.MaskType = MaskType.DateTime;
            repositoryItemDateTime.Mask.EditMask = "dd/MM/yyyy HH:mm";
        }
        /// <summary>
        /// Row-item unit change: only the Unit on the focused line is replaced, with no repricing.
        /// The editor's Parent is the hosting GridControl, which is how the grid's data list is
        /// found.
        /// </summary>
        private void UnitLookUp_Sale_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit == null) return;

            if (lookUpEdit != null)
            {
                GridView gridView = (lookUpEdit.Parent as GridControl).MainView as GridView;
                // Single throws unless exactly one unit in the editor's list has the selected Id,
                // and a null EditValue fails at ToString.
                ItemAttributeVO _itemAttribute = (lookUpEdit.Properties.DataSource as IList<ItemAttributeVO>).Single(o => o.Id == new Guid(((lookUpEdit as LookUpEdit).EditValue).ToString()));
                ItemAttributeVO oldUnit = ((gridView.DataSource as IList<InvoiceItemVO>)[gridView.FocusedRowHandle]).Unit;
                (gridView.DataSource as IList<InvoiceItemVO>)[gridView.FocusedRowHandle].Unit = _itemAttribute;
            }
        }
        /// <summary>
        /// Manufactured-line unit change: stores the new unit, lets SetItemPriceForSecondUnit
        /// reprice from the old unit to the new one, then asks SetItemQuantityForSaleInvoice to
        /// recompute quantities in the row-item grid for this line.
        /// </summary>
        private async void unitLookUp_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit == null) return;

            if (lookUpEdit != null)
            {
                GridView gridView = (lookUpEdit.Parent as GridControl).MainView as GridView;
                ItemAttributeVO _itemAttribute = (lookUpEdit.Properties.DataSource as IList<ItemAttributeVO>).Single(o => o.Id == new Guid(((lookUpEdit as LookUpEdit).EditValue).ToString()));
                // The old unit is captured before it is overwritten, because the price conversion
                // needs both units.
                ItemAttributeVO oldUnit = ((gridView.DataSource as IList<InvoiceItemVO>)[gridView.FocusedRowHandle]).Unit;
                (gridView.DataSource as IList<InvoiceItemVO>)[gridView.FocusedRowHandle].Unit = _itemAttribute;
                await AppServer.AppCode.AppInvoiceHelper.SetItemPriceForSecondUnit(gridView, _fdm, oldUnit, _itemAttribute);
                AppServer.AppCode.AppInvoiceHelper.SetItemQuantityForSaleInvoice(ref this.gvSaleInvoice, _fdm, (gridView.DataSource as IList<InvoiceItemVO>)[gridView.FocusedRowHandle]);
            }
        }
        /// <summary>
        /// Puts the StoreVO picked in the shared store editor onto the focused line of whichever
        /// grid hosts the editor.
        /// </summary>
        private void storeLookUp_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit == null) return;

            if (lookUpEdit != null)
            {
                GridView gridView = (lookUpEdit.Parent as GridControl).MainView as GridView;
                StoreVO _store = (storeLookUp.DataSource as IList<StoreVO>).Single(o => o.Id == new Guid(((lookUpEdit as LookUpEdit).EditValue).ToString()));
                (gridView.DataSource as IList<InvoiceItemVO>)[gridView.FocusedRowHandle].Store = _store;
            }
        }
        /// <summary>
        /// Applies the picked colour to the focused line; an entry whose Id is Guid.Empty sets
        /// ItemColor to null instead of keeping the placeholder.
        /// </summary>
        private void ColorLookUp_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit == null) return;

            if (lookUpEdit != null)
            {
                GridView gridView = (lookUpEdit.Parent as GridControl).MainView as GridView;
                ItemAttributeVO _itemAttribute = (colorLookUp.DataSource as IList<ItemAttributeVO>).Single(o => o.Id == new Guid(((lookUpEdit as LookUpEdit).EditValue).ToString()));
                if (_itemAttribute.Id == Guid.Empty)
                    (gridView.DataSource as IList<InvoiceItemVO>)[gridView.FocusedRowHandle].ItemColor = null;
                else (gridView.DataSource as IList<InvoiceItemVO>)[gridView.FocusedRowHandle].ItemColor = _itemAttribute;
                // Commits the row so the grid shows the colour change at once.
                gridView.UpdateCurrentRow();
            }
        }
        /// <summary>
        /// Applies the picked tax to the focused line through insertTax, which honours _isTaxable,
        /// then refreshes the footer because tax changes the totals.
        /// </summary>
        private void TaxLookUp_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit == null) return;

            if (lookUpEdit != null)
            {
                GridView gridView = (lookUpEdit.Parent as GridControl).MainView as GridView;
                // Where(...).ToList()[0] throws ArgumentOutOfRangeException when no tax in the
                // list has the selected Id.
                TaxVO tax = (taxLookUp.DataSource as IList<TaxVO>).Where(o => o.Id == new Guid(((lookUpEdit as LookUpEdit).EditValue).ToString())).ToList()[0];
                AppServer.AppCode.AppInvoiceHelper.insertTax(tax, gridView.FocusedRowHandle, _isTaxable, ref gridView);
                FooterCalculation();
            }
        }
        /// <summary>
        /// Footer totals come from the sale invoice and the row-item grid only; the manufactured
        /// grid's values are not summed here.
        /// </summary>
        private void FooterCalculation()
        {
            AccountsProj.Common.InvoiceHelper.FooterCalculation(ref _saleInvoice, this.gvSaleInvoice, ref tbInvoiceDiscount, ref tbInvoiceTotalGross,
                ref tbInvoiceTotalNet, ref tbInvoiceTaxTotal, ref tbContractingAmount);
        }

        /// <summary>
        /// Moves the current _manufacturingInvoice into the form, used after search, navigation and
        /// New. headerBeginEdit must run before FooterCalculation, because it is what points
        /// _saleInvoice at the new sale invoice.
        /// </summary>
        private async Task beginEdit()
        {
            if (_manufacturingInvoice == null) return;
            invoiceProperty();
            cbTypeSkip = true;
            await headerBeginEdit();
            this.gcPurchaseInvoice.DataSource = _manufacturingInvoice.PurchaseInvoice.InvoiceItems;
            AppServer.AppCode.AppInvoiceHelper.gridViewInvoiceAddNewRow(ref gvPurchaseInvoice);
            beginEdit_SaleInvoice();
            FooterCalculation();
            cbTypeSkip = false;

        }
        private void setStatusBar()
        {
            if (_manufacturingInvoice == null)
                return;

            StringBuilder userList = new StringBuilder();
            if (!(_manufacturingInvoice.Id == Guid.Empty))
            {
                if (_manufacturingInvoice.PurchaseInvoice != null)
                {
                    _ = _manufacturingInvoice.PurchaseInvoice.Voucher;
                }
            }
        }
        /// <summary>
        /// Binds the row-item grid: grid settings from the sale invoice's own properties, then the
        /// quantity format, the data and a blank entry row.
        /// </summary>
        private void beginEdit_SaleInvoice()
        {
            setGridProperty(this.gvSaleInvoice, _manufacturingInvoice.SaleInvoice);
            // QuantityFraction becomes a numeric format string; a fraction of 3 gives "n3", which
            // shows 12.5 as 12.500.
            this.gvSaleInvoice.Columns["Quantity"].DisplayFormat.FormatString = "n" + _manufacturingInvoice.SaleInvoice.InvoiceProperty.QuantityFraction;
            cbTypeSkip = true;
            gvSaleInvoice_refreshData();
            AppServer.AppCode.AppInvoiceHelper.gridViewInvoiceAddNewRow(ref gvSaleInvoice);
            cbTypeSkip = false;
        }

        /// <summary>
        /// Form-wide settings are taken from the purchase invoice's InvoiceProperty: title,
        /// quantity format, form size, main store, inclusive-tax flag and the manufactured grid's
        /// columns.
        /// </summary>
        private void invoiceProperty()
        {
            base.IgnoreLayoutDesign = _manufacturingInvoice.PurchaseInvoice.InvoiceProperty.IgnoreLayoutDesign;
            this.Text = _manufacturingInvoice.ManufacturingProperty.Name;
            this.gvPurchaseInvoice.Columns["Quantity"].DisplayFormat.FormatString = "n" + _manufacturingInvoice.PurchaseInvoice.InvoiceProperty.QuantityFraction;
            // A stored width or height of 0 or less keeps the current size, so only a positive
            // saved value resizes the form.
            this.Width = _manufacturingInvoice.PurchaseInvoice.InvoiceProperty.FormWidth > 0 ? _manufacturingInvoice.PurchaseInvoice.InvoiceProperty.FormWidth : this.Width;
            this.Height = _manufacturingInvoice.PurchaseInvoice.InvoiceProperty.FormHeight > 0 ? _manufacturingInvoice.PurchaseInvoice.InvoiceProperty.FormHeight : this.Height;
            // The invoice's own store wins; otherwise the list's store with IsMain is used.
            // SingleOrDefault gives null when none is marked and throws when more than one is.
            if (_manufacturingInvoice.PurchaseInvoice.Store != null)
            { _mainStore = _manufacturingInvoice.PurchaseInvoice.Store; }
            else
            { _mainStore = (invoiceObjectList[2] as IList<StoreVO>).SingleOrDefault(o => o.IsMain == true); }
            cbIsDiscountInclusiveTax.Checked = _manufacturingInvoice.PurchaseInvoice.InvoiceProperty.IsDiscountInclusiveTax;
            // The purchase invoice id as text is stored in the form's Tag.
            base.Tag = _manufacturingInvoice.PurchaseInvoice.Id.ToString();

            setGridProperty(this.gvPurchaseInvoice, _manufacturingInvoice.PurchaseInvoice);
        }
        /// <summary>
        /// Configures one grid from an invoice's InvoiceProperty; the helper may also change the
        /// account editors and the accounts panel. Errors are shown on the form, not passed to the
        /// caller.
        /// </summary>
        private void setGridProperty(GridView gridView, InvoiceVO invoice)
        {
            try
            {
                AppServer.AppCode.AppInvoiceHelper.SetGridProperty(ref gridView, invoice.InvoiceProperty, invoiceObjectList, ref stbAccountCredit,
                        ref stbAccountDebit, ref stbDiscountAcc, ref gAccounts);
            }
            catch (Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Refreshes both sub-invoice shortcuts, then fills every header control from the purchase
        /// invoice only. The helper returns the discount and the new cbTypeSkip as one tuple.
        /// </summary>
        private async Task headerBeginEdit()
        {
            _purchaseInvoice = _manufacturingInvoice.PurchaseInvoice;
            _saleInvoice = _manufacturingInvoice.SaleInvoice;
            (totalDiscount, cbTypeSkip) = await AccountsProj.Common.InvoiceHelper.InvoiceHeaderBeginEdit(_purchaseInvoice, cbCurrency, cbType, stbCustomer, tbBookNumber,
                tbCurrencyEquivalent, tbDocument, stbBranch, stbFollowUp, tbInvoiceCode, tbNote, tbSpecialNumber, dtInvoiceDate,
                dtDueDate, stbShippingAddress, tbInvoiceTotalGross, tbInvoiceDiscount, totalDiscount, tbInvoiceTotalNet, stbCostCenter,
                stbAccountCredit, stbAccountDebit, stbDiscountAcc, stbRepresentative, cbStore, _fdm, invoiceObjectList, cbTypeSkip);
        }
        /// <summary>
        /// Builds a new invoice from _manufacturingProperty when no id is set, otherwise fetches
        /// the stored one by id.
        /// </summary>
        private async Task init_ManufacturingInvoice()
        {
            if (_manufacturingInvoiceId == Guid.Empty)
                _manufacturingInvoice = await _fdm.GetNew_ManufacturingInvoice(_manufacturingProperty);
            else
                _manufacturingInvoice = await _fdm.GetManufacturingInvoiceById(_manufacturingInvoiceId);
        }
        /// <summary>
        /// Applies layout that depends on the loaded invoice: a compact view for the
        /// ManufacturingProperty kind, row colours by kind, default tax and settings, header size,
        /// contracting fields and finally the user's saved layout.
        /// </summary>
        private async Task controlsLayout()
        {
            if (_manufacturingInvoice.PurchaseInvoice != null && _manufacturingInvoice.PurchaseInvoice.Kind == Kinds.ManufacturingProperty)
            {
                // This kind is forced to cash and shown without the header panel; only the date
                // editor is re-parented onto the form so it stays visible.
                _manufacturingInvoice.PurchaseInvoice.Type = InvoiceVO.InvoiceTypes.cash;
                this.cbType.EditValue = _manufacturingInvoice.PurchaseInvoice.Type;
                this.panelControl1.Visible = false;
                this.dtInvoiceDate.Parent = this;
                this.dtInvoiceDate.Location = new Point(this.gcPurchaseInvoice.Top, 50);
                this.gcPurchaseInvoice.Location = new Point(this.gcPurchaseInvoice.Location.X, 80);
                this.gcPurchaseInvoice.Height = this.gAccounts.Top - this.dtInvoiceDate.Bottom - 3;
                this.gAccounts.Visible = false;

                // An unsaved invoice of this kind is pre-filled with the lines returned by
                // InsertItemsIntoInvoiceItemOpeningBalance, and the grid is re-bound because the
                // list instance is replaced.
                if (_manufacturingInvoice.PurchaseInvoice.Id == Guid.Empty)
                {
                    _manufacturingInvoice.PurchaseInvoice.InvoiceItems = await _fdm.InsertItemsIntoInvoiceItemOpeningBalance(_manufacturingInvoice.PurchaseInvoice);
                    this.gcPurchaseInvoice.DataSource = _manufacturingInvoice.PurchaseInvoice.InvoiceItems;
                }
            }


            if (_manufacturingInvoice.PurchaseInvoice != null)
            {
                if (_manufacturingInvoice.PurchaseInvoice.Kind == Kinds.PurchaseRequest)
                {
                    this.gvPurchaseInvoice.Appearance.OddRow.BackColor = Color.MintCream;
                    this.gvPurchaseInvoice.Appearance.EvenRow.BackColor = Color.LightSteelBlue;
                }
                else if (_manufacturingInvoice.PurchaseInvoice.Kind == Kinds.SalesOrder)
                {
                    this.gvPurchaseInvoice.Appearance.OddRow.BackColor = Color.MintCream;
                    this.gvPurchaseInvoice.Appearance.EvenRow.BackColor = Color.LightGreen;
                }
            }
            // Attaches the auto-height behaviour to the manufactured grid; the helper object is
            // not kept in a field.
            AppServer.XtraGrid.AutoHeightHelper helper = new AppServer.XtraGrid.AutoHeightHelper(gvPurchaseInvoice);


            _invoiceSettings = (InvoiceSettingsVO)invoiceObjectList[9];
            // The first tax in list position 1 becomes the default tax for inserted lines; with no
            // taxes it stays null.
            if (invoiceObjectList[1] != null && (invoiceObjectList[1] as System.Collections.IList).Count > 0)
            {
                _taxDefualt = (invoiceObjectList[1] as IList<TaxVO>)[0];
            }

            // The saved header size is applied only when layout design is not ignored and
            // HeaderWidth is above 1; a resulting width under 20 hides the header.
            if (!_manufacturingInvoice.PurchaseInvoice.InvoiceProperty.IgnoreLayoutDesign && _manufacturingInvoice.PurchaseInvoice.InvoiceProperty.HeaderWidth > 1)
            {
                this.panelControl1.Width = _manufacturingInvoice.PurchaseInvoice.InvoiceProperty.HeaderWidth;
                this.panelControl1.Height = _manufacturingInvoice.PurchaseInvoice.InvoiceProperty.HeaderHeight;
                if (panelControl1.Width < 20)
                {
                    this.panelControl1.Visible = false;
                }
            }
            setLayoutContracting();
            // Restored last, so a layout saved by frmManufacturingInvoice_FormClosing under the
            // same form Name overrides the sizes set above.
            AppServer.AppCode.AppHelper.RestoreLayoutFromXml(layoutControlMain, this.Name);
        }
        /// <summary>
        /// Shows or hides the retention and advance account pickers and sizes the accounts and
        /// footer panels to match.
        /// </summary>
        private void setLayoutContracting()
        {

            if (_manufacturingInvoice.PurchaseInvoice.InvoiceProperty.ContractingEnable)
            {
                gAccounts.Height = gFooterInfo.Height;
                this.stbContractingRetentionAccount.Visible = true;
                this.stbContractingAdvanceAccount.Visible = true;
                if (AppServer.AppCode.AppHelper.RightToLeft)
                {
                    // Widths scale from the credit picker, and Convert.ToInt32 rounds: with a
                    // width of 145, right-to-left gives 145 × 2.35 = 340.75, so 341, and
                    // left-to-right gives 145 × 1.85 = 268.25, so 268.
                    gAccounts.Width = Convert.ToInt32(this.stbAccountCredit.Width * 2.35);
                    cbIsDiscountInclusiveTax.Left = 10;
                }
                else
                {
                    gAccounts.Width = Convert.ToInt32(this.stbAccountCredit.Width * 1.85);
                    gFooterInfo.Width = Convert.ToInt32(this.tbInvoiceTotalNet.Width * 2.35);
                    // The footer is placed 5% of its own width in from the form's right edge:
                    // total-net width 129 gives 129 × 2.35 = 303.15, so 303, and on a 1084-wide
                    // form Left = 1084 − (303 + 15.15) = 765.85, so 766.
                    gFooterInfo.Left = Convert.ToInt32(this.Width - (gFooterInfo.Width + (gFooterInfo.Width * .05)));
                }

            }
            else
            {
                this.stbContractingAdvanceAccount.Visible = false;
                this.stbContractingRetentionAccount.Visible = false;
                this.cbContractingVat.Visible = false;
                // Without contracting, both panels shrink to 105 pixels and the footer is aligned
                // with the top of the accounts panel.
                gAccounts.Height = 105;
                gFooterInfo.Height = 105;
                gFooterInfo.Top = gAccounts.Top;
            }
        }
        #region GridEvents
        /// <summary>
        /// Shared KeyDown for both grids and for every in-grid editor (attached in
        /// gvPurchaseInvoice_ShownEditor). The common invoice keys go to Invoice_KeyDown first; the
        /// switch then adds the shortcuts specific to this form.
        /// </summary>
        private async void gvPurchaseInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            // A key press on an empty form first creates a new invoice, so the code below always
            // has one.
            if (_manufacturingInvoice == null)
            {
                await newManufacturingInvoice();
            }

            GridView gridView = sender as GridView;
            if (gridView == null)
                return;

            InvoiceVO invoice = null;
            if (gridView.Name.Equals(gvPurchaseInvoice.Name))
                invoice = _manufacturingInvoice.PurchaseInvoice;
            else if (gridView.Name.Equals(this.gvSaleInvoice.Name))
                invoice = _manufacturingInvoice.SaleInvoice;

            AccountsProj.Common.InvoiceHelper.Invoice_KeyDown(e, ref gridView, ref invoice, _fdm, this);
            switch (e.KeyData)
            {
                // Ctrl+D duplicates the current row; the footer is recomputed because totals
                // change.
                case Keys.Control | Keys.D:
                    AppServer.AppCode.AppInvoiceHelper.InvoiceItemCopyRow(ref gridView);
                    FooterCalculation();
                    break;

                // Ctrl+Delete removes the focused manufactured line and its row items. It always
                // acts on the manufactured grid, whichever grid raised the key, and is blocked for
                // invoices imported from delivery or goods-receipt notes.
                case Keys.Control | Keys.Delete:
                    int purchaseItemRow;
                    if (AppServer.AppCode.AppInvoiceHelper.IsImportedFrom_DeliveryNote_GoodsReceiptNote(_manufacturingInvoice.PurchaseInvoice))
                        break;

                    InvoiceItemVO purchaseInvoiceItem = (InvoiceItemVO)this.gvPurchaseInvoice.GetRow(this.gvPurchaseInvoice.FocusedRowHandle);
                    purchaseItemRow = purchaseInvoiceItem.ItemSequence;
                    // Row items of an unsaved line carry PurchaseItemRow = ItemSequence + 1, the
                    // same offset gvSaleInvoice_RowCellStyle uses; e.g. an unsaved line with
                    // sequence 2 removes the row items marked 3.
                    if (purchaseInvoiceItem.Id == Guid.Empty)
                        purchaseItemRow = purchaseItemRow + 1;

                    AppServer.AppCode.AppInvoiceHelper.DeleteInvoiceItem(ref gvPurchaseInvoice, _manufacturingInvoice.PurchaseInvoice);
                    if (_manufacturingInvoice.SaleInvoice != null)
                    {
                        // ToList creates a new list instance, which is why
                        // gvSaleInvoice_refreshData re-binds the DataSource instead of only
                        // refreshing.
                        _manufacturingInvoice.SaleInvoice.InvoiceItems = _manufacturingInvoice.SaleInvoice.InvoiceItems
                            .Where(o => o.PurchaseItemRow != purchaseItemRow).ToList();
                        gvSaleInvoice_refreshData();
                    }
                    FooterCalculation();
                    break;

                case Keys.Control | Keys.Alt | Keys.U:
                    // Ctrl+Alt+U is honoured only for the SupperAdmin user type and calls
                    // setReadOnlyInvoice(true).
                    if (AppServer.AppCode.AppHelper.CurrentUser.UserType == UserVO.UserTypes.SupperAdmin)
                    {
                        setReadOnlyInvoice(true);
                    }
                    break;

                case Keys.Enter:
                    // Enter is handled only while a cell editor is open; Enter on a row that is
                    // not being edited is left to the grid.
                    if (gridView.ActiveEditor == null) return;
                    if (((GridView)gridView).FocusedColumn.Name == "Code" | ((GridView)gridView).FocusedColumn.Name == "Name")
                    {
                        // The typed code or name is passed through AppHelper.Code (empty string
                        // when nothing was typed) to the item insertion that follows.
                        AppServer.AppCode.AppHelper.Code = ((GridView)gridView).EditingValue != null ? ((GridView)gridView).EditingValue.ToString() : "";
                        await itemInsert(gridView, invoice);
                    }
                    else if (((GridView)gridView).FocusedColumn.Name == "ItemSize")
                    {
                        insertSize();
                        e.Handled = true;
                    }
                    else if (((GridView)gridView).FocusedColumn.Name == "Note" || (e.KeyCode == Keys.Enter && ((GridView)gridView).FocusedColumn.Name == "Reference"))
                    {
                        AccountsProj.Common.InvoiceHelper.getNoteFromTemplate(ref gridView);
                        // Reopening the editor is posted with BeginInvoke so it runs after the
                        // current key event finishes; turning off select-all keeps the template
                        // text from being selected and overwritten.
                        this.BeginInvoke(new MethodInvoker(delegate
                        {
                            gridView.ShowEditorByMouse();
                        }));
                        gridView.OptionsBehavior.AutoSelectAllInEditor = false;
                    }
                    else if (((GridView)gridView).FocusedColumn.Name == "ItemAccount")
                    {
                        // Account lookup always uses _purchaseInvoice, even when Enter came from
                        // the row-item grid.
                        await AccountsProj.Common.InvoiceHelper.insertAccount(((GridView)gridView).FocusedRowHandle, gridView, _purchaseInvoice, _fdm);
                        e.Handled = true;
                    }
                    else if (((GridView)gridView).FocusedColumn.Name == "Subscriber")
                    {
                        customerInsert();
                        e.Handled = true;
                    }
                    else if (((GridView)gridView).FocusedColumn.Name.Equals("Quantity") || ((GridView)gridView).FocusedColumn.Name.Equals("ItemPrice"))
                    {
                        // In Quantity and ItemPrice, Enter moves to the next column, and Handled
                        // stops the grid's own Enter behaviour.
                        AppServer.AppCode.AppInvoiceHelper.movetoNextColumn(ref gridView);
                        e.Handled = true;
                    }
                    break;

                case Keys.Control | Keys.I:
                default:
                    break;
            }
        }

        /// <summary>
        /// Inserts items into either grid. A manufactured item also gets its row items generated in
        /// the sale grid; a row item is linked to a chosen manufactured line. Afterwards the sale
        /// grid is re-bound and the footer recomputed, and errors are shown, not thrown.
        /// </summary>
        public async Task itemInsert(GridView gridView, InvoiceVO invoice)
        {
            try
            {
                Filters filetr = Filters.Purchase;
                IList<InvoiceItemVO> invoiceItems = new List<InvoiceItemVO>();
                if (gridView.Name.Equals(this.gvPurchaseInvoice.Name))
                {
                    // The item filter is switched from Purchase to Sale for the manufactured grid,
                    // and the same filter is passed on to the row-item generation.
                    filetr = Filters.Sale;
                    (invoiceItems, insertItemSerialNumber) = await AppServer.AppCode.AppInvoiceHelper.InsertItem(gridView, invoice, insertItemSerialNumber, gridView.FocusedRowHandle,
                        _itemPrice, _itemQuantity, secondaryUnit, _mainStore, _taxDefualt, _isTaxable, _invoiceSettings, _fdm, false, true, null, InvoiceItemVO.RowRefKinds.EditOnly, filetr);
                    // Counts row-item lines that already hold an item, and passes that number to
                    // addManufacturingSaleInvoice with the items just inserted.
                    int purchaseItemRow = (this.gvSaleInvoice.DataSource as IList<InvoiceItemVO>).Where(o => o.Item != null).Count();
                    await AccountsProj.Common.InvoiceHelper.addManufacturingSaleInvoice(this.gvSaleInvoice, invoice, insertItemSerialNumber, purchaseItemRow, _itemPrice, _itemQuantity,
                        secondaryUnit, _mainStore, _taxDefualt, _isTaxable, _invoiceSettings, _fdm, false, true, null, InvoiceItemVO.RowRefKinds.EditOnly, filetr, invoiceItems, _manufacturingInvoice);
                }
                if (gridView.Name.Equals(this.gvSaleInvoice.Name))
                {
                    // A row item is refused while the sale invoice has no line with an item, so
                    // row items can only be added after the first manufactured item has filled the
                    // sale grid.
                    if (_manufacturingInvoice.SaleInvoice.InvoiceItems.Where(o => o.Item != null).Count() == 0)
                    {
                        AppServer.AppCode.AppHelper.ShowMessage("Please add manufacturing item first.");
                        return;
                    }
                    await insertItemToSaleInvoice(gridView, invoice);
                    // Refreshes the manufactured grid, since linking the new row item can change
                    // the manufactured line it is bound to.
                    this.gvPurchaseInvoice.RefreshData();
                }
                gvSaleInvoice_refreshData();

                FooterCalculation();
            }
            catch (Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Chooses the manufactured line that new row items belong to, inserts the row items into
        /// the sale grid, then binds them to that line.
        /// </summary>
        private async Task insertItemToSaleInvoice(GridView gridView, InvoiceVO invoice)
        {
            IList<InvoiceItemVO> invoiceItems = (this.gvPurchaseInvoice.DataSource as IList<InvoiceItemVO>).Where(o => o.Item != null).ToList();
            InvoiceItemVO purchasedInvoiceItem = null;
            // With several manufactured lines the user picks one from a tile list; code and names
            // are copied from each Item onto its line first, so the list can show them. Cancelling
            // stops the insert.
            if (invoiceItems.Count > 1)
            {
                foreach (InvoiceItemVO item in invoiceItems)
                {
                    item.Code = item.Item.Code;
                    item.LocalName = item.Item.LocalName;
                    item.EnglishName = item.Item.EnglishName;
                }
                using (AppServer.BaseForm.frmAppSelectTile frm = new AppServer.BaseForm.frmAppSelectTile())
                {
                    frm.InvoiceItemList = invoiceItems;
                    frm.Show(AppServer.BaseForm.frmAppSelectTile.EntityKind.PurchasedItemToImportMirotorPurchase);
                    purchasedInvoiceItem = frm.invoiceItem;
                }
                if (purchasedInvoiceItem == null)
                {
                    AppServer.AppCode.AppHelper.ShowMessage("Please add manufacturing item first.");
                    return;
                }
            }
            else if (invoiceItems.Count == 1)
            {
                purchasedInvoiceItem = invoiceItems[0];
            }
            (IList<InvoiceItemVO> saleInvoiceItem, insertItemSerialNumber) = await AppServer.AppCode.AppInvoiceHelper.InsertItem(gridView, invoice, insertItemSerialNumber, gridView.FocusedRowHandle,
                       _itemPrice, _itemQuantity, secondaryUnit, _mainStore, _taxDefualt, _isTaxable, _invoiceSettings, _fdm);
            AccountsProj.Common.InvoiceHelper.bindSaleItemsToPurfchaseInvoice(purchasedInvoiceItem, saleInvoiceItem, ref _manufacturingInvoice);

        }
        /// <summary>
        /// Re-binds instead of only refreshing, because several paths replace
        /// SaleInvoice.InvoiceItems with a new list.
        /// </summary>
        private void gvSaleInvoice_refreshData()
        {
            this.gcSaleInvoice.DataSource = _manufacturingInvoice.SaleInvoice.InvoiceItems;
            this.gvSaleInvoice.RefreshData();
        }
        /// <summary>
        /// Locks or unlocks the manufactured grid, toolbar, header panel and discount box; the sale
        /// grid is not passed to the helper.
        /// </summary>
        private void setReadOnlyInvoice(bool isEnabled = false)
        {
            AppServer.AppCode.AppInvoiceHelper.SetInvoiceReadOnly(ref this.gvPurchaseInvoice, ref tsManufacturingInvoice, ref panelControl1, ref tbInvoiceDiscount, isEnabled);
        }
        /// <summary>
        /// Size entry always targets the manufactured grid, even when Enter came from the row-item
        /// grid.
        /// </summary>
        private void insertSize()
        {
            AppServer.AppCode.AppInvoiceHelper.InsertSize(ref gvPurchaseInvoice);
        }
        private void customerInsert()
        {
            AccountsProj.Common.InvoiceHelper.CustomerInsert(ref gvPurchaseInvoice);
            
        }

        /// <summary>
        /// Runs whenever a cell editor opens in either grid: it attaches the shared KeyDown handler
        /// to the editor so Enter pressed inside a cell reaches gvPurchaseInvoice_KeyDown, then
        /// lets the helper prepare the editor for the matching sub-invoice.
        /// </summary>
        private async void gvPurchaseInvoice_ShownEditor(object sender, EventArgs e)
        {
            if (_manufacturingInvoice == null) return;

            GridView gridView = sender as GridView;
            if (gridView != null)
            {
                InvoiceVO invoice = null;
                if (gridView.Name.Equals(gvPurchaseInvoice.Name))
                {
                    invoice = _manufacturingInvoice.PurchaseInvoice;
                }
                else if (gridView.Name.Equals(gvSaleInvoice.Name))
                {
                    invoice = _manufacturingInvoice.SaleInvoice;
                }
                gridView.ActiveEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(gvPurchaseInvoice_KeyDown);
                await AccountsProj.Common.InvoiceHelper.gridViewInvoice_ShownEditor(sender, e, invoice, _fdm, stbBranch, expiryDateLookUp);

            }
        }

        #endregion
        #region Navigation
        /// <summary>
        /// Toolbar dispatcher keyed on the clicked item's Name; any exception not caught inside a
        /// case is shown by the outer catch.
        /// </summary>
        private async void tsManufacturingInvoice_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                switch (e.ClickedItem.Name)
                {
                    case "btnNew":
                        await newManufacturingInvoice();
                        break;

                    case "btnSave":
                        try
                        {
                            // Header values and open cell edits have to be copied into the invoice
                            // before Persist; after a successful save the form moves on to a new
                            // blank invoice.
                            endEdit();
                            await PersistInvoice();
                            await newManufacturingInvoice();
                        }
                        catch (Exception ex)
                        {
                            // PersistInvoice disables the toolbar and re-enables it only on
                            // success, so a failed save re-enables it here.
                            tsManufacturingInvoice.Enabled = true;
                            AppServer.AppCode.AppHelper.ShowException(this, ex);
                        }
                        break;

                    case "btnDelete":
                        if (_manufacturingInvoice != null)
                        {
                            try
                            {
                                string result = await _fdm.DeleteManufacturingInvoice(_manufacturingInvoice);
                                AppServer.AppCode.AppHelper.ShowMessage(this, result);
                                // The form closes after a delete attempt returns, whatever message
                                // the server sent.
                                this.Close();
                            }
                            catch (Exception ex)
                            {
                                AppServer.AppCode.AppHelper.ShowException(this, ex);
                            }
                        }
                        break;

                    case "btnPrintDefault":
                        // Prints only lines that hold an item, so the blank entry row is left out,
                        // then adds the entry row back to the grid.
                        this.gcPurchaseInvoice.DataSource = (this.gvPurchaseInvoice.DataSource as IList<InvoiceItemVO>).Where(o => o.Item != null).ToList();
                        AppServer.AppCode.AppHelper.ShowPrintDefault(this.gcPurchaseInvoice);
                        AppServer.AppCode.AppInvoiceHelper.gridViewInvoiceAddNewRow(ref gvPurchaseInvoice);
                        break;

                    case "btnNext":
                        if (_manufacturingInvoice == null) return;
                        // Each navigation call fetches relative to the current invoice and reloads
                        // the form through beginEdit.
                        _manufacturingInvoice = await _fdm.GetNext(_manufacturingInvoice);
                        await beginEdit();
                        break;
                    case "btnLast":
                        if (_manufacturingInvoice == null) return;
                        _manufacturingInvoice = await _fdm.GetLast(_manufacturingInvoice);
                        await beginEdit();
                        break;
                    case "btnFirst":
                        if (_manufacturingInvoice == null) return;
                        _manufacturingInvoice = await _fdm.GetFirst(_manufacturingInvoice);
                        await beginEdit();
                        break;
                    case "btnPrevious":
                        if (_manufacturingInvoice == null) return;
                        _manufacturingInvoice = await _fdm.GetPrevious(_manufacturingInvoice);
                        await beginEdit();
                        break;

                    case "btnTransactionsLock":
                        break;

                    case "btnExit":
                        this.Close();
                        break;
                }
            }
            catch (Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Clears the id so init_ManufacturingInvoice builds a new invoice from
        /// _manufacturingProperty, marks the form as new through the base _isNew flag, then shows
        /// it.
        /// </summary>
        private async Task newManufacturingInvoice()
        {
            _manufacturingInvoiceId = Guid.Empty;
            await init_ManufacturingInvoice();
            _isNew = true;
            await beginEdit();
        }
        /// <summary>
        /// CloseEditor is called first so a value still being typed in either grid is committed
        /// before totals are read. Only the purchase invoice receives header values.
        /// </summary>
        private void endEdit()
        {
            this.gvPurchaseInvoice.CloseEditor();
            this.gvSaleInvoice.CloseEditor();
            _manufacturingInvoice.PurchaseInvoice.Code = tbInvoiceCode.Text;
            _manufacturingInvoice.PurchaseInvoice.Currency = (CurrencyVO)cbCurrency.GetSelectedEntity;
            _manufacturingInvoice.PurchaseInvoice.Type = (InvoiceVO.InvoiceTypes)cbType.EditValue;
            _manufacturingInvoice.PurchaseInvoice.BookNumber = tbBookNumber.Text;
            _manufacturingInvoice.PurchaseInvoice.ClientName = stbCustomer.Text;
            _manufacturingInvoice.PurchaseInvoice.Document = tbDocument.Text;
            _manufacturingInvoice.PurchaseInvoice.InvoiceDate = dtInvoiceDate.DateTime;
            _manufacturingInvoice.PurchaseInvoice.DueDate = dtDueDate.DateTime;
            _manufacturingInvoice.PurchaseInvoice.Note = tbNote.Text;
            _manufacturingInvoice.PurchaseInvoice.SpecialNumber = tbSpecialNumber.Text;
            // Convert.ToDecimal throws FormatException on empty or non-numeric text, which the
            // save's catch shows.
            _manufacturingInvoice.PurchaseInvoice.CurrencyEquivalent = Convert.ToDecimal(tbCurrencyEquivalent.Text);
            // InvoiceTotal is the sum of Total over every manufactured line, including the blank
            // entry row if it is still in the list.
            _manufacturingInvoice.PurchaseInvoice.InvoiceTotal = _manufacturingInvoice.PurchaseInvoice.InvoiceItems.Sum(o => o.Total);
            _manufacturingInvoice.PurchaseInvoice.DiscountedMoney = totalDiscount;
            _manufacturingInvoice.PurchaseInvoice.InvoiceTotalNet = Convert.ToDecimal(tbInvoiceTotalNet.Text);
            // The pickers store their choice on the invoice directly, so a cleared text box is the
            // only signal that a cost center, address, representative or contracting account was
            // removed; here that becomes null.
            if (string.IsNullOrEmpty(stbCostCenter.Text))
                _manufacturingInvoice.PurchaseInvoice.CostCenter = null;
            if (stbShippingAddress.Text.Equals(string.Empty))
                _manufacturingInvoice.PurchaseInvoice.ShippingAddress = null;
            if (string.IsNullOrEmpty(stbRepresentative.Text))
                _manufacturingInvoice.PurchaseInvoice.Representative = null;

            if (string.IsNullOrEmpty(stbContractingAdvanceAccount.Text))
                _manufacturingInvoice.PurchaseInvoice.AccountAdvance = null;
            if (string.IsNullOrEmpty(stbContractingRetentionAccount.Text))
                _manufacturingInvoice.PurchaseInvoice.AccountRetention = null;
        }
        /// <summary>
        /// Disables the toolbar during the awaited save so no other toolbar action can start, and
        /// shows the server's result text.
        /// </summary>
        private async Task PersistInvoice()
        {
            this.tsManufacturingInvoice.Enabled = false;
            string result = await _fdm.Persist(_manufacturingInvoice);
            this.tsManufacturingInvoice.Enabled = true;
            AppServer.AppCode.AppHelper.ShowMessage(result);
        }

        private void gvPurchaseInvoice_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Negative row handles, such as the new-item row, do not change the highlighted
            // manufactured line.
            if (e.FocusedRowHandle < 0) return;
            getPurchaseFocuedItem();
        }
        /// <summary>
        /// Remembers the focused manufactured line and refreshes the sale grid, so
        /// gvSaleInvoice_RowCellStyle re-colours its row items.
        /// </summary>
        private void getPurchaseFocuedItem()
        {
            _purchaseInvoiceItem = (InvoiceItemVO)this.gvPurchaseInvoice.GetRow(this.gvPurchaseInvoice.FocusedRowHandle);
            this.gvSaleInvoice.RefreshData();
        }
        /// <summary>
        /// Clicking the row that already has focus raises no FocusedRowChanged, so a click repeats
        /// the lookup.
        /// </summary>
        private void gvPurchaseInvoice_Click(object sender, EventArgs e)
        {
            getPurchaseFocuedItem();
        }

        /// <summary>
        /// Highlights the row items of the focused manufactured line. Saved row items match
        /// ItemSequence directly and unsaved ones match ItemSequence + 1: with sequence 4 focused,
        /// saved lines marked 4 and unsaved lines marked 5 are coloured.
        /// </summary>
        private void gvSaleInvoice_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle < 0) return;
            InvoiceItemVO saleInvoiceItem = (InvoiceItemVO)this.gvSaleInvoice.GetRow(e.RowHandle);
            if (saleInvoiceItem.Id != Guid.Empty && saleInvoiceItem.PurchaseItemRow == _purchaseInvoiceItem.ItemSequence)
            {
                e.Appearance.BackColor = Color.LightGoldenrodYellow;
            }
            else if (saleInvoiceItem.Id == Guid.Empty && saleInvoiceItem.PurchaseItemRow == _purchaseInvoiceItem.ItemSequence + 1)
            {
                e.Appearance.BackColor = Color.LightGoldenrodYellow;
            }
            else e.Appearance.BackColor = this._defualtBackGroundColor;

        }
        /// <summary>
        /// After the shared helper handles a manufactured-line edit with the whole manufacturing
        /// invoice, the sale grid is re-bound and the footer recomputed, because the helper may
        /// change row items.
        /// </summary>
        private async void gvPurchaseInvoice_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                InvoiceVO invoice = _manufacturingInvoice.PurchaseInvoice;
                await AccountsProj.Common.InvoiceHelper.gridViewInvoice_CellValueChanged(e, invoice, gvPurchaseInvoice, _fdm, _invoiceSettings, _taxDefualt, _isTaxable, _mainStore, null, _manufacturingInvoice);
                gvSaleInvoice_refreshData();
                FooterCalculation();
            }
            catch (Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Saves the layout under the form's Name; controlsLayout restores it next time.
        /// </summary>
        private void frmManufacturingInvoice_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppServer.AppCode.AppHelper.SaveLayoutToXml(layoutControlMain, this.Name);
        }
        /// <summary>
        /// Keeps a manufactured line's price equal to the cost of its row items. When a row item's
        /// price, gross, quantity or tax changes, the TotalGross of all row items with the same
        /// PurchaseItemRow is summed and divided by the manufactured quantity.
        /// </summary>
        private void gvSaleInvoice_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                string filedName = e.Column.Name;
                if (filedName == "ItemPrice" || filedName == "TotalGross" || filedName == "Quantity" || filedName == "PercentageTax")
                {
                    InvoiceItemVO saleInvoiceItem = (InvoiceItemVO)this.gvSaleInvoice.GetRow(e.RowHandle);
                    decimal itemPrice_SalesInvoice = (this.gvSaleInvoice.DataSource as IList<InvoiceItemVO>).Where(o => o.Item != null && o.PurchaseItemRow == saleInvoiceItem.PurchaseItemRow).ToList().Sum(o => o.TotalGross);
                    InvoiceItemVO purchaseInvoiceItem = null;
                    AppServer.AppCode.AppInvoiceHelper.getPurchaseInvoiceItem_By_SaleInvoice(saleInvoiceItem, this.gvPurchaseInvoice, ref purchaseInvoiceItem);
                    if (purchaseInvoiceItem != null)
                    {
                        // E.g. row items with TotalGross 30 and 70 and a manufactured quantity of
                        // 4 give 100 / 4 = 25. A quantity of 0 throws DivideByZeroException, which
                        // the catch shows.
                        purchaseInvoiceItem.ItemPrice = itemPrice_SalesInvoice / purchaseInvoiceItem.Quantity;
                        this.gvPurchaseInvoice.RefreshData();
                    }
                }
                // Runs for any column change, not just the four cost columns above.
                FooterCalculation();
            }
            catch (Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(this, ex);
            }
        }

        #endregion
        #region Header Events
        /// <summary>
        /// The picker's result is written to the invoice even when it is null; the control's Tag is
        /// updated only when an entity was chosen.
        /// </summary>
        private void stbCustomer_SelectClick(object sender, EventArgs e)
        {
            this._manufacturingInvoice.PurchaseInvoice.CustomerSupplier = (sender as WinButtonEdit).ShowEntitySelect<CustomerSupplierVO>(SearchKinds.CustomerSupplier);
            if (_manufacturingInvoice.PurchaseInvoice.CustomerSupplier != null)
            {
                stbCustomer.Tag = _manufacturingInvoice.PurchaseInvoice.CustomerSupplier;
            }
        }
        private void stbCostCenter_SelectClick(object sender, EventArgs e)
        {
            _manufacturingInvoice.PurchaseInvoice.CostCenter = (sender as WinButtonEdit).ShowEntitySelect<CostCenterVO>(SearchKinds.CostCenterSelect);
            if (_manufacturingInvoice.PurchaseInvoice.CostCenter != null)
            {
                stbCostCenter.Tag = _manufacturingInvoice.PurchaseInvoice.CostCenter;
            }
        }
        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            _manufacturingInvoice.PurchaseInvoice.Branch = (sender as WinButtonEdit).ShowEntitySelect<BranchVO>(SearchKinds.BranchSelect);
            if (_manufacturingInvoice.PurchaseInvoice.Branch != null)
            {
                stbBranch.Tag = _manufacturingInvoice.PurchaseInvoice.Branch;
            }
        }
        private void stbShippingAddress_SelectClick(object sender, EventArgs e)
        {
            // An address can only be picked once a customer with a contact list is set. The dialog
            // can hand back a changed customer, and the text box updates only when a contact was
            // chosen.
            if (_manufacturingInvoice.PurchaseInvoice == null || _manufacturingInvoice.PurchaseInvoice.CustomerSupplier == null ||
                _manufacturingInvoice.PurchaseInvoice.CustomerSupplier.ContactList == null)
                return;
            AccountsProj.Common.frmContactSelect contact = new AccountsProj.Common.frmContactSelect();
            contact.ShowContactListForCustomer(_manufacturingInvoice.PurchaseInvoice.CustomerSupplier, stbShippingAddress.Text);
            _manufacturingInvoice.PurchaseInvoice.CustomerSupplier = contact.CustomerSupplier;
            _manufacturingInvoice.PurchaseInvoice.ShippingAddress = contact.Contact;
            if (_manufacturingInvoice.PurchaseInvoice.ShippingAddress == null) return;
            this.stbShippingAddress.Text = _manufacturingInvoice.PurchaseInvoice.ShippingAddress.Name;
        }
        private void stbRepresentative_SelectClick(object sender, EventArgs e)
        {
            _manufacturingInvoice.PurchaseInvoice.Representative = (sender as WinButtonEdit).ShowEntitySelect<RepresentativeVO>(SearchKinds.RepresentativeSelect);
            if (_manufacturingInvoice.PurchaseInvoice.Representative != null)
            {
                stbRepresentative.Tag = _manufacturingInvoice.PurchaseInvoice.Representative;
            }
        }
        private void stbFollowUp_SelectClick(object sender, EventArgs e)
        {
            // The follow-up dialog edits the invoice's Followups list; the box then shows the
            // Status of the last entry.
            this.ShowFormDialog<AccountsProj.Accounts.frmVoucherFollowup>(_manufacturingInvoice.PurchaseInvoice);
            if (_manufacturingInvoice.PurchaseInvoice.Followups != null && _manufacturingInvoice.PurchaseInvoice.Followups.Count > 0)
                stbFollowUp.Text = _manufacturingInvoice.PurchaseInvoice.Followups[_manufacturingInvoice.PurchaseInvoice.Followups.Count - 1].Status.ToString();
        }


        private void stbAccountDebit_SelectClick(object sender, EventArgs e)
        {
            // The debit, credit and discount pickers write straight to the purchase invoice, the
            // same way the header pickers do.
            _manufacturingInvoice.PurchaseInvoice.AccountDebit = (sender as WinButtonEdit).ShowEntitySelect<AccountVO>(SearchKinds.AccountSelect);
            if (_manufacturingInvoice.PurchaseInvoice.AccountDebit != null)
            {
                stbAccountDebit.Tag = _manufacturingInvoice.PurchaseInvoice.AccountDebit;
            }
        }
        private void stbAccountCredit_SelectClick(object sender, EventArgs e)
        {
            _manufacturingInvoice.PurchaseInvoice.AccountCredit = (sender as WinButtonEdit).ShowEntitySelect<AccountVO>(SearchKinds.AccountSelect);
            if (_manufacturingInvoice.PurchaseInvoice.AccountCredit != null)
            {
                stbAccountCredit.Tag = _manufacturingInvoice.PurchaseInvoice.AccountCredit;
            }
        }
        private void stbDiscountAcc_SelectClick(object sender, EventArgs e)
        {
            _manufacturingInvoice.PurchaseInvoice.AccountDiscount = (sender as WinButtonEdit).ShowEntitySelect<AccountVO>(SearchKinds.AccountSelect);
            if (_manufacturingInvoice.PurchaseInvoice.AccountDiscount != null)
            {
                stbDiscountAcc.Tag = _manufacturingInvoice.PurchaseInvoice.AccountDiscount;
            }
        }


        /// <summary>
        /// Retention and advance pickers are visible only when ContractingEnable is set; see
        /// setLayoutContracting.
        /// </summary>
        private void stbContractingRetentionAccount_SelectClick(object sender, EventArgs e)
        {
            _manufacturingInvoice.PurchaseInvoice.AccountRetention = (sender as WinButtonEdit).ShowEntitySelect<AccountVO>(SearchKinds.AccountSelect);
            if (_manufacturingInvoice.PurchaseInvoice.AccountRetention != null)
            {
                stbContractingRetentionAccount.Tag = _manufacturingInvoice.PurchaseInvoice.AccountRetention;
            }
        }
        private void stbContractingAdvanceAccount_SelectClick(object sender, EventArgs e)
        {
            _manufacturingInvoice.PurchaseInvoice.AccountAdvance = (sender as WinButtonEdit).ShowEntitySelect<AccountVO>(SearchKinds.AccountSelect);
            if (_manufacturingInvoice.PurchaseInvoice.AccountAdvance != null)
            {
                stbContractingAdvanceAccount.Tag = _manufacturingInvoice.PurchaseInvoice.AccountAdvance;
            }
        }
        #endregion
        /// <summary>
        /// Entry point used to open the form. It stores the values that Load reads and then opens
        /// the form, modal when isDialog is true. Only the property, ids, branch and the close and
        /// controls-only flags are kept; the other parameters are accepted without being stored.
        /// </summary>
        public void ManufacturingInvoiceShow(ManufacturingPropertyVO manufacturingProperty = null, Guid manufacturingInvoiceId = default(Guid), Guid invoiceId = default(Guid),
            bool isDialog = false, OrderVO.OrderTypes? orderType = null, bool ignoreSpecialOfferConfig = false, bool loadFormForControlsOnly = false, bool closeAfterSave = false,
            IList<InvoiceItemVO> invoiceItems = null, InvoiceVO returnInvoiceFrom = null, BranchVO branch = null)
        {
            this._manufacturingInvoiceId = manufacturingInvoiceId;
            this._invoiceId = invoiceId;
            this._closeAfterSave = closeAfterSave;
            this._loadFormForControlsOnly = loadFormForControlsOnly;
            this._branch = branch;
            this._manufacturingProperty = manufacturingProperty;
            // Load runs after this, so every field assigned above has to be set before OpenForm is
            // called.
            base.OpenForm(this, isDialog);
        }
    }
}
