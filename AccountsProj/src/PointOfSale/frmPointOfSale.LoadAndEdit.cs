/*
 * Runs one point-of-sale invoice from loading to saving, then starts the next. Load reads the
 * settings, loadInvoice picks a saved or new invoice, and beginEditInvoice binds its lines and
 * header to the screen. An order handed in is converted into lines. Grid edits and look-ups change
 * the bound InvoiceItemVO rows, and FooterCalculation recomputes the totals after each change.
 * endEdit persists the invoice, prints it when required and opens a new one. A save refused over a
 * fraction is settled and retried.
 */
using AccountsProj.Common;
using AppServer.AppCode;
using AppServer.BaseForm;
using Data.DAO.Settings;
using Data.DAO.Store;
using Data.VO.Accounts;
using Data.VO.Settings;
using Data.VO.Store;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using FDM.Store;
using System.Windows.Forms;
using static Data.VO.Store.OrderVO;

namespace AccountsProj.PointOfSale;

/// <summary>The sale itself: loading the invoice, entering lines, the footer, the customer and saving.</summary>
public partial class frmPointOfSale : AppFormBase
{
    /// <summary>
    /// One InvoiceFDM serves every load, item lookup and save, and it is passed into the invoice
    /// helpers.
    /// </summary>
    private readonly InvoiceFDM _fdm = new InvoiceFDM();
    private InvoiceVO _invoice;
    private InvoicePropertiesVO _invoiceProperty;
    private Guid _invoiceId;
    /// <summary>
    /// Read at load: when it is non-null and the invoice is new, an order is converted into the
    /// invoice's lines.
    /// </summary>
    private OrderTypes? _orderType;
    private InvoiceSettingsVO _invoiceSettings;
    private StoreVO _mainStore;
    private TaxVO _taxDefualt;
    /// <summary>
    /// Passed to every insert and tax helper, so it governs how tax is applied to each line.
    /// </summary>
    private bool _isTaxable = true;
    /// <summary>A code typed in the grid's Code column, inserted when focus leaves the column.</summary>
    private string _itemCode;
    /// <summary>The quantity of the next inserted line (the favourites set it to the number of picks).</summary>
    private decimal _itemQuantity = 1;
    /// <summary>
    /// When set, itemInsert looks up the item's wholesale price before inserting the line.
    /// </summary>
    private bool _isWholesalePrice;
    private bool isSearchControlLastFocus;
    private bool discountIsAuthorised;

    /// <summary>
    /// Each look-up's DataSource is cast back to its own list type in the matching EditValueChanged
    /// handler, so the list assigned to it must have that type.
    /// </summary>
    private RepositoryItemLookUpEdit unitLookUp = new RepositoryItemLookUpEdit();
    private RepositoryItemLookUpEdit colorLookUp = new RepositoryItemLookUpEdit();
    private RepositoryItemLookUpEdit storeLookUp = new RepositoryItemLookUpEdit();
    private RepositoryItemLookUpEdit CostCenterLookUp = new RepositoryItemLookUpEdit();
    private RepositoryItemLookUpEdit TaxLookUp = new RepositoryItemLookUpEdit();
    private RepositoryItemLookUpEdit expiryDateLookUp = new RepositoryItemLookUpEdit();
    private RepositoryItemPictureEdit photoEditor = new RepositoryItemPictureEdit();

    /// <summary>The kind of the invoice on screen (a point-of-sale sale until one is loaded).</summary>
    private InvoiceVO.Kinds Kind => _invoice?.Kind ?? InvoiceVO.Kinds.POS;

    public frmPointOfSale()
    {
        InitializeComponent();
    }

    /// <summary>
    /// beginEditInvoice must run before the conversion, because it binds _invoice.InvoiceItems to
    /// the grid that the conversion writes into. Any failure stops the remaining steps and is
    /// shown.
    /// </summary>
    private async void frmPointOfSale_Load(object sender, EventArgs e)
    {
        try
        {
            _invoiceSettings = await new InvoiceSettingsDAO().GetInvoiceSettings();
            await loadInvoice();
            await _invoiceGridSetup();
            beginEditInvoice();
            // An order handed over to the point of sale becomes its lines.
            if (_orderType != null && _invoice.Id == Guid.Empty)
            {
                await AppInvoiceHelper.ConvertOrderToInvoice(_invoice, gvInvoice, _fdm);
                FooterCalculation();
            }
            // The layout is stored under the form's Name, so forms sharing a Name share a layout.
            AppHelper.RestoreLayoutFromXml(layoutControl1, Name);
            timer1.Start();
            searchControl.Focus();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    /// <summary>The saved invoice asked for, else a new one of the property (the default point-of-sale property when none is given).</summary>
    private async Task loadInvoice()
    {
        // A non-empty _invoiceId means a saved invoice was asked for. If it cannot be found,
        // loading stops with an exception rather than opening a blank invoice.
        if (_invoiceId != Guid.Empty)
        {
            _invoice = await _fdm.GetInvoiceById(_invoiceId) ?? throw new Exception("The invoice was not found");
            _invoiceProperty = _invoice.InvoiceProperty;
        }
        else
        {
            // The ??= keeps a property chosen before loading. Only when none is set is the default
            // point-of-sale property fetched, and if that is missing the load fails.
            _invoiceProperty ??= await new InvoicePropertiesDAO().GetInvoicePropertyDefault(InvoiceVO.Kinds.POS, true)
                ?? throw new Exception("There is no point of sale invoice property");
            _invoice = await _fdm.GetNewInvoice(_invoiceProperty);
        }
        // Lines fall back to the main store when the invoice's property names no store.
        _mainStore = _invoice.InvoiceProperty.Store ?? await new StoreDAO().GetmainStore();
        Text = _invoice.InvoiceProperty.Name;
    }

    /// <summary>Shows the invoice: its lines with a blank entry row, its header and its totals.</summary>
    private void beginEditInvoice()
    {
        // ToList gives the grid a concrete list even when the items arrive as another enumerable.
        // Null becomes an empty list, so the grid always has something to bind.
        _invoice.InvoiceItems = _invoice.InvoiceItems?.ToList() ?? new List<InvoiceItemVO>();
        gcInvoice.DataSource = _invoice.InvoiceItems;
        AppInvoiceHelper.gridViewInvoiceAddNewRow(ref gvInvoice);
        tbCode.Text = _invoice.Code;
        // A new invoice is dated now, while a saved one keeps its date. The time picker starts
        // from the same value.
        dtInvoiceDate.DateTime = _invoice.Id == Guid.Empty ? DateTime.Now : _invoice.InvoiceDate;
        dtInvoiceTime.DateTime = dtInvoiceDate.DateTime;
        // A linked customer is shown as "code : name". Without one, the free-typed client name is
        // shown.
        stbCustomer.Text = _invoice.CustomerSupplier != null
            ? _invoice.CustomerSupplier.Code + " : " + _invoice.CustomerSupplier.Name
            : _invoice.ClientName;
        // An empty saved phone falls back to the customer's cell phone.
        tbClientPhone.Text = string.IsNullOrEmpty(_invoice.ClientPhone) ? _invoice.CustomerSupplier?.CellPhone : _invoice.ClientPhone;
        labelStatus.Text = _invoice.Id == Guid.Empty ? "" : _invoice.Code + (_invoice.Voucher != null ? " / " + _invoice.Voucher.Code : "");
        FooterCalculation();
    }

    private void beginEdit_OnHold()
    {
        // Takes the property from the invoice just brought back, so a following setNewInvoice
        // keeps that property.
        _invoiceProperty = _invoice.InvoiceProperty;
        beginEditInvoice();
    }

    /// <summary>The next sale: a new invoice of the same property.</summary>
    private async Task setNewInvoice()
    {
        // The property in use is kept. Only when it is null is it taken from the finished invoice.
        _invoiceProperty ??= _invoice.InvoiceProperty;
        _invoiceId = Guid.Empty;
        _invoice = await _fdm.GetNewInvoice(_invoiceProperty);
        beginEditInvoice();
        searchControl.Focus();
    }

    /// <summary>Moves the header and the grid's pending edit onto the invoice.</summary>
    private void endEditInvoice()
    {
        // CloseEditor and UpdateCurrentRow push a half-typed cell into its row before the list is
        // read back below.
        gvInvoice.CloseEditor();
        gvInvoice.UpdateCurrentRow();
        // Combines the date part of one picker with the time of day of the other.
        _invoice.InvoiceDate = dtInvoiceDate.DateTime.Date + dtInvoiceTime.DateTime.TimeOfDay;
        _invoice.ClientPhone = tbClientPhone.Text;
        // A chosen customer already set ClientName in SelectCustomer, so only a free-typed name is
        // copied here.
        if (_invoice.CustomerSupplier == null)
            _invoice.ClientName = stbCustomer.Text;
        _invoice.InvoiceItems = gvInvoice.GetDataSourceList<InvoiceItemVO>();
    }

    /// <summary>Saves the paid sale, prints it when the property says so and starts the next one.</summary>
    private async Task endEdit()
    {
        try
        {
            msg = await _fdm.Persist(_invoice);
            labelStatus.Text = msg;
            // Printing happens only after a successful Persist. A failed save skips both printing
            // and the new invoice.
            if (_invoice.InvoiceProperty.PrintAfterSave)
                await new POSHelper().invoicePrintDesign(_invoice, "PointOfSale", this);
            await setNewInvoice();
        }
        catch (Exception ex)
        {
            // Every failure goes to the fraction check, which decides between a settled retry and
            // showing the error.
            InvoiceFractionSettlementSave(ex);
        }
    }

    /// <summary>
    /// A save refused for a fraction left over (HResult 28) is settled and saved again; any other
    /// failure is shown.
    /// </summary>
    private async void InvoiceFractionSettlementSave(Exception ex)
    {
        try
        {
            // Only HResult 28 is treated as a fraction refusal. FractionSettlement adjusts
            // _invoice by ref and returns a message, and a null or empty message means nothing was
            // settled.
            msg = ex.HResult == 28 ? AppInvoiceHelper.FractionSettlement(ref _invoice, ex) : null;
            if (string.IsNullOrEmpty(msg))
            {
                AppHelper.ShowException(this, ex);
                return;
            }
            // The settled invoice is saved again. If that save fails, endEdit runs this check once
            // more.
            await endEdit();
        }
        catch (Exception exception)
        {
            AppHelper.ShowException(this, exception);
        }
    }

    public async Task itemInsert(int rowHandle)
    {
        try
        {
            // On wholesale the line takes the item's wholesale price.
            decimal price = 0;
            // When no item matches the code, the price stays 0, the same as on a retail sale.
            if (_isWholesalePrice && !string.IsNullOrEmpty(AppHelper.Code))
                price = (await _fdm.GetItemByCode(AppHelper.Code))?.WholesalePrice ?? 0;
            await AppInvoiceHelper.InsertItem(gvInvoice, _invoice, false, rowHandle, price, _itemQuantity, null, _mainStore, _taxDefualt,
                _isTaxable, _invoiceSettings, _fdm);
            FooterCalculation();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
        finally
        {
            // Reset whatever happens, so a quantity or code never carries over to the next insert.
            // For example, three favourite picks set the quantity to 3 for one line, then it
            // returns to 1.
            _itemQuantity = 1;
            AppHelper.Code = "";
        }
    }

    private void insertSize() => AppInvoiceHelper.InsertSize(ref gvInvoice);

    /// <summary>Sums the lines into the invoice's totals and shows them.</summary>
    private void FooterCalculation()
    {
        // Rows with no item, such as the blank entry row, and cancelled lines are left out of
        // every total.
        var lines = gvInvoice.GetDataSourceList<InvoiceItemVO>()?.Where(o => o.Item != null && o.RowStatus != InvoiceItemVO.RowStatuses.Cancel).ToList();
        if (_invoice == null || lines == null)
            return;
        _invoice.TotalGross = lines.Sum(o => o.TotalGross);
        _invoice.InvoiceTaxTotal = lines.Sum(o => o.TaxAmount);
        // Combines line discounts with the invoice-level Discount. For example, line discounts of
        // 4 and 1 with an invoice Discount of 5 show as 10.
        _invoice.DiscountedMoney = lines.Sum(o => o.DiscountedMoney) + _invoice.Discount;
        _invoice.InvoiceTotal = lines.Sum(o => o.TotalNet);
        // For example, lines netting 50 and 30 with an invoice Discount of 5 give InvoiceTotal 80
        // and InvoiceTotalNet 75.
        _invoice.InvoiceTotalNet = _invoice.InvoiceTotal - _invoice.Discount;

        tbInvoiceTotalGross.Text = AppHelper.ConvertToString(_invoice.TotalGross);
        tbDiscount.Text = AppHelper.ConvertToString(_invoice.DiscountedMoney);
        tbInvoiceTaxTotal.Text = AppHelper.ConvertToString(_invoice.InvoiceTaxTotal);
        tbTotal.Text = tbInvoiceTotalNet.Text = AppHelper.ConvertToString(_invoice.InvoiceTotalNet);
        // Change is only displayed here; this method does not compute it.
        tbLastChange.Text = AppHelper.ConvertToString(_invoice.CustomerCashChange);
    }

    private async void gvInvoice_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        try
        {
            // The helper updates the edited row, and the totals are recomputed only after it
            // finishes.
            await InvoiceHelper.gridViewInvoice_CellValueChanged(e, _invoice, gvInvoice, _fdm, _invoiceSettings, _taxDefualt, _isTaxable, _mainStore, null);
            FooterCalculation();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    private void searchControl_KeyDown(object sender, KeyEventArgs e) => frm_OnMainControlKeyUp(sender, e);

    #region Customer

    private void stbCustomer_SelectClick(object sender, EventArgs e)
    {
        // A credit account is set only when a customer was actually chosen and the invoice is a
        // credit sale.
        SelectCustomer();
        if (_invoice.CustomerSupplier != null && _invoice.Type == InvoiceVO.InvoiceTypes.Credit)
            setCreditCustomerAccount();
        searchControl.Focus();
    }

    private void SelectCustomer()
    {
        // Cleared first, so a dialog closed without a choice leaves Obj null and the current
        // customer unchanged.
        AppHelper.Obj = null;
        new frmAccountingShow(frmAccountingShow.Kinds.Customer, invoiceProperty: _invoice.InvoiceProperty).ShowDialog();
        if (AppHelper.Obj is not CustomerSupplierVO customer)
            return;
        _invoice.CustomerSupplier = customer;
        _invoice.ClientName = customer.Name;
        stbCustomer.Text = customer.Code + " : " + customer.Name;
        tbClientPhone.Text = customer.CellPhone;
    }

    /// <summary>A credit sale is owed by the customer: its account (its parent's when it has none) is debited.</summary>
    private void setCreditCustomerAccount()
    {
        var customer = _invoice.CustomerSupplier;
        // If neither the customer nor its parent has an account, AccountDebit keeps its previous
        // value.
        var account = customer?.Account ?? customer?.Parent?.Account;
        if (account != null)
            _invoice.AccountDebit = account;
    }

    #endregion

    #region Payment buttons

    private async void btnCash_ElementClick(object sender, NavElementEventArgs e) => await endEditCashPayment();

    private async void btnCard_ElementClick(object sender, NavElementEventArgs e) => await endEditCreditCard();

    private async void btnCredit_ElementClick(object sender, NavElementEventArgs e) => await endEditCreditCustomer();

    private async void btnMultiPayment_ElementClick(object sender, NavElementEventArgs e) => await endEditMultiPayment();

    #endregion

    #region Grid look-ups

    private async void unitLookUp_EditValueChanged(object sender, EventArgs e)
    {
        try
        {
            if ((sender as LookUpEdit)?.EditValue is not { } value)
                return;
            // Single throws when the id is not in the list, and the catch below then shows the
            // error.
            var unit = ((IList<ItemAttributeVO>)unitLookUp.DataSource).Single(o => o.Id == new Guid(value.ToString()));
            var row = gvInvoice.GetDataSourceList<InvoiceItemVO>()[gvInvoice.FocusedRowHandle];
            // The old unit is captured before it is overwritten, so the price can be converted
            // from it to the new unit.
            var previousUnit = row.Unit;
            row.Unit = unit;
            await AppInvoiceHelper.SetItemPriceForSecondUnit(gvInvoice, _fdm, previousUnit, unit);
            FooterCalculation();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    private void ColorLookUp_EditValueChanged(object sender, EventArgs e)
    {
        if ((sender as LookUpEdit)?.EditValue is not { } value)
            return;
        // An unknown id or an empty id clears the line's colour instead of throwing.
        var color = ((IList<ItemAttributeVO>)colorLookUp.DataSource).SingleOrDefault(o => o.Id == new Guid(value.ToString()));
        gvInvoice.GetDataSourceList<InvoiceItemVO>()[gvInvoice.FocusedRowHandle].ItemColor = color == null || color.Id == Guid.Empty ? null : color;
    }

    private void storeLookUp_EditValueChanged(object sender, EventArgs e)
    {
        if ((sender as LookUpEdit)?.EditValue is not { } value)
            return;
        gvInvoice.GetDataSourceList<InvoiceItemVO>()[gvInvoice.FocusedRowHandle].Store =
            ((IList<StoreVO>)storeLookUp.DataSource).Single(o => o.Id == new Guid(value.ToString()));
    }

    private void CostCenterLookUp_EditValueChanged(object sender, EventArgs e)
    {
        if ((sender as LookUpEdit)?.EditValue is not { } value)
            return;
        gvInvoice.GetDataSourceList<InvoiceItemVO>()[gvInvoice.FocusedRowHandle].CostCenter =
            ((IList<CostCenterVO>)CostCenterLookUp.DataSource).Single(o => o.Id == new Guid(value.ToString()));
    }

    private void TaxLookUp_EditValueChanged(object sender, EventArgs e)
    {
        if ((sender as LookUpEdit)?.EditValue is not { } value)
            return;
        var tax = ((IList<TaxVO>)TaxLookUp.DataSource).Single(o => o.Id == new Guid(value.ToString()));
        // The tax is applied to the focused row through the helper, which also receives
        // _isTaxable.
        AppInvoiceHelper.insertTax(tax, gvInvoice.FocusedRowHandle, _isTaxable, ref gvInvoice);
        FooterCalculation();
    }

    #endregion

    /// <summary>The captions of the side menu in Arabic.</summary>
    private void TranslateToArabicNavBarControl()
    {
        navBarGroup1.Caption = "العمليات";
        btnFavorite.Caption = "المفضلة";
        btnItemlookUp.Caption = "بحث عن مادة";
        btnDiscount.Caption = "خصم";
        btnVoidSelectedItem.Caption = "إلغاء المادة";
        btnWholeSale.Caption = "سعر الجملة";
        btnOnHold.Caption = "تعليق الفاتورة";
    }
}
