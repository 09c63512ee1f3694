/*
 * Fills the item card's controls from an item value object obtained through _fdm, and handles the
 * card's toolbar for saving, deleting, closing and moving between items. beginEdit is the central
 * loader. The navigation buttons replace _item and call it again, and along the way it calls
 * showManufacturing, calacPriceIncludedTax, createGridItemBalance and load_dgUnits. tabsLoading
 * sets tab captions, docks the links control into its tab, and hides tabs either for the
 * price-only mode or from the current user's stored tab list. The methods share the _item and
 * currentObj fields and the _fdm data object.
 */
using AccountsProj.Common;
using AccountsProj.Store;
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.Reports;
using Business.Store;
using Data;
using Data.VO.Commons;
using Data.VO.RealEstate;
using Data.VO.Store;
using Data.VO.Store.Manufacturing;
using Data.VO.UserAccess;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using FDM;
using System.Drawing;
using System.IO;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace AccountsProj.Store;

public partial class frmItem : AppFormBase
{
    /// <summary>
    /// Loads the item into every control on the card. Three cases: no item, no selected object with a
    /// non-empty helper Id builds a new item; no item yet loads by the selected Guid; otherwise the
    /// item already set by navigation is shown. Any exception is shown to the user and leaves the
    /// controls partly filled.
    /// </summary>
    private async Task beginEdit()
    {
        try
        {
            // The item class picker stays enabled only on this path, so a new item can still
            // choose its class. Both other branches disable it.
            if (_item == null && currentObj == null && AppServer.AppCode.AppHelper.Id != Guid.Empty)
            {
                _item = await _fdm.GetNewItem(AppServer.AppCode.AppHelper.Id);
            }
            else if (_item == null)
            {
                // The cast unboxes currentObj. A null or non-Guid value throws here, and the catch
                // below shows the error to the user.
                _item = await _fdm.GetItemById((Guid)currentObj);
                stbItemClass.Enabled = false;
            }
            else
            {
                stbItemClass.Enabled = false;
            }

            // Ties the links control to this item's Id, so it follows the item on every reload,
            // including navigation.
            links.OwnerId = _item.Id;
            tbCode.Text = _item.Code?.ToString();
            tbNumber.Text = _item.Number;
            tbEnglishName.Text = _item.EnglishName;
            tbLocalName.Text = _item.LocalName;
            tbDescription.Text = _item.Description;
            tbNote.Text = _item.Note;
            cbInActive.Checked = _item.InActive;
            // decimal.Round uses banker's rounding to two places. For example, 12.345 becomes
            // 12.34 and 12.355 becomes 12.36.
            tbTotalBalance.Text = decimal.Round(_item.TotalBalance, 2).ToString();
            // The enum list is bound before EditValue is set, so the value can match an entry in
            // the list. The same order is kept for every combo filled below.
            cbFavorite.DataSourceEnum(typeof(ItemVO.Favorites));
            cbFavorite.EditValue = _item.Favorite;
            cbShowUnits.Checked = _item.ShowUnits;

            // The chained assignment gives the checkbox and the picker's visibility the same flag.
            // With UseColor false, the color picker is hidden.
            stbColor.Visible =  cbColoEnable.Checked = _item.UseColor;
            stbSize.Visible = cbSizeEnable.Checked = _item.UseSize;
            stbColor.Text = _item.Color != null ? _item.Color.Name : "";
            stbSize.Text = _item.Size != null ? _item.Size.Name : "";
            cbNoSaleZeroBalance.Checked = _item.NoSaleZeroBalance;
            barCodeControl1.Text = _item.Code;
            cbIsSerialNumberActive.Checked = _item.IsSerialNumberActive;

            cbIsAccount.Checked = _item.IsAccount;
            cbIsSpecialQuantityCollect.Checked = _item.IsSpecialQuantityCollect;
            cbQuantityLock.Checked = _item.QuantityLock;
            cbItemPriceLock.Checked = _item.ItemPriceLock;
            stbCostCenter.Text = _item.CostCenter != null ? _item.CostCenter.Name : "";
            stbBrand.Text = _item.Brand != null ? _item.Brand.Name : "";
            cbIsPricePercentage.Checked = _item.IsPricePercentage;
            tbSalePricePercentage.Text = _item.PricePercentage.ConvertToString();
            tbManufacturingCountry.Text = _item.ManufacturingCountry;
            // The null-conditional leaves the text null when there is no supplier. The other
            // pickers get an empty string in that case.
            stbSupplier.Text = _item.Supplier?.Name;
            tbLatestSupplier.Text = _item.LatestSupplier;
            Text = _item.Name;
            // Shows the group and all of its ancestors as one string; getGroupFullPath builds it.
            stbGroup.Text = getGroupFullPath(_item.ItemGroup);

            // Without an item class, the class text is not set here, and the manufacturing tab is
            // never made visible.
            if (_item.ItemClass != null)
            {
                stbItemClass.Text = _item.ItemClass.Name;
                // Once stock exists (a total balance above zero), the class and the expiry-date
                // choice can no longer be changed from the card.
                if (_item.TotalBalance > 0)
                {
                    stbItemClass.Enabled = false;
                    cbUseExpiryDate.Enabled = false;
                }

                await showManufacturing();
            }

            // The MemoryStream is not disposed because Image.FromStream needs its stream to stay
            // open for the image's lifetime. When Photo is null, the picture is left as it was.
            if (_item.Photo != null)
            {
                var ms = new MemoryStream(_item.Photo);
                pictureEdit.Image = Image.FromStream(ms);
            }

            tbAveragePrice.Text = _item.AveragePrice.ToString();
            tbCostPrice.Text = _item.CostPrice.ConvertToString();
            tbCommissionPrice.Text = _item.CommissionPrice.ConvertToString();
            tbExportPrice.Text = _item.ExportPrice.ConvertToString();
            tbManufacturingPrice.Text = _item.ManufacturingPrice.ConvertToString();
            tbSalePrice.Text = _item.SalePrice.ToString();
            tbPurchasePrice.Text = _item.PurchasePrice.ToString();
            tbSpecialPrice.Text = _item.SpecialPrice.ConvertToString();
            tbWholesalePrice.Text = _item.WholesalePrice.ConvertToString();
            tbWholesalePriceHalf.Text = _item.WholesalePriceHalf.ConvertToString();
            tblastentryPrice.Text = _item.LastEntryPrice.ToString();


            cbTaxKind.DataSourceEnum(typeof(ItemVO.TaxKinds));
            cbTaxKind.EditValue = _item.TaxKind;
            stbPurchaseTax.Text = _item.PurchaseTax != null ? _item.PurchaseTax.Name : "";
            stbSaleTax.Text = _item.SaleTax != null ? _item.SaleTax.Name : "";
            cbTaxOnProfitSale.Checked = _item.TaxOnProfitSale;
            cbTaxOnProfitPurchase.Checked = _item.TaxOnProfitPurchase;

            cbSalePricePolicy.DataSourceEnum(typeof(ItemVO.SalePricePolicies));
            // An item whose Id is still Guid.Empty is treated as new and gets the fixed-price
            // policy. A saved item shows its stored policy.
            if (_item.Id == Guid.Empty)
                cbSalePricePolicy.EditValue = ItemVO.SalePricePolicies.FiexedPrice;
            else
                cbSalePricePolicy.EditValue = _item.SalePricePolicy;

            tbSaleIncludeTax.Text = _item.SalePriceIncludeTax.ConvertToString();

            // Runs only after the sale price, tax kind, tax pickers and price policy above have
            // been put into the controls.
            await calacPriceIncludedTax();

            // A null or empty stored formula shows a default formula built on [CostPrice]. A
            // stored formula is shown unchanged.
            tbSalePriceFormula.Text = string.IsNullOrEmpty(_item.SalePriceFormula)
                ? "[CostPrice] + ([CostPrice]*0.15)+ ([CostPrice]*0.30)"
                : _item.SalePriceFormula;

            stbPurchaseAccount.Text = _item.PurchaseAccount != null ? _item.PurchaseAccount.Name : "";
            stbPurchaseReturnAccount.Text = _item.PurchaseReturnAccount != null ? _item.PurchaseReturnAccount.Name : "";
            stbSaleAccount.Text = _item.SaleAccount != null ? _item.SaleAccount.Name : "";
            stbSaleReturnAccount.Text = _item.SaleReturnAccount != null ? _item.SaleReturnAccount.Name : "";
            stbCostAccount.Text = _item.CostAccount != null ? _item.CostAccount.Name : "";
            stbStockAccount.Text = _item.StockAccount != null ? _item.StockAccount.Name : "";
            cbPerpetualItemAccount.Checked = _item.PerpetualItemAccount;
            // The English note is set only for left-to-right layouts. In right-to-left layouts the
            // control keeps its designer text.
            if (!AppServer.AppCode.AppHelper.RightToLeft)
            {
                tbPerpetualNote.Text =
                    "Per enable this option, the first priority will take the accounts in item card per generating entry for Perpetual Inventory System";
            }


            cbBarCodePriceType.DataSourceEnum(typeof(ItemVO.BarCodePriceTypes));
            cbBarCodePriceType.EditValue = _item.BarCodePriceType;
            // Shows the barcode-format panel only when the item enables barcode formatting, and
            // mirrors that flag in the checkbox.
            panelBarCodeOption.Visible = cbEnableBarcodeFormat.Checked = _item.EnableBarcodeFormat;
            tbBarcodeDigits.Text = Convert.ToString(_item.BarcodeDigits);
            tbBarcodeDigitStart.Text = _item.BarcodeDigitStart.ToString();
            tbPriceDecimal.Text = _item.PriceDecimal.ToString();
            tbPriceDigits.Text = _item.PriceDigits.ToString();
            tbPriceDigitStart.Text = _item.PriceDigitStart.ToString();
            tbPriceDivision.Text = _item.PriceDivision.ToString();
            tbPriceMultiplication.Text = _item.PriceMultiplication.ToString();
            tbQuantityDecimal.Text = _item.QuantityDecimal.ToString();
            tbQuantityDigits.Text = _item.QuantityDigits.ToString();
            tbQuantityDigitStart.Text = _item.QuantityDigitStart.ToString();
            tbQuantityDivision.Text = _item.QuantityDivision.ToString();
            tbQuantityMultiplication.Text = _item.QuantityMultiplication.ToString();
            // Both expiry-date checkboxes mirror the same UseExpiryDate flag.
            cbUseExpiryDate1.Checked = cbUseExpiryDate.Checked = _item.UseExpiryDate;
            tbExpiryDateDigits.Text = _item.ExpiryDateDigits.ToString();
            tbExpiryDateDigitStart.Text = _item.ExpiryDateDigitStart.ToString();

            cbCommissionKind.DataSourceEnum(typeof(RealEstateVO.ManagementRevenueKinds));
            cbCommissionKind.EditValue = _item.CommissionKind;
            cbCommissionApply.Checked = _item.CommissionApply;
            cbNoteCompulsory.Checked = _item.NoteCompulsory;
            cbCostCenterCompulsory.Checked = _item.CostCenterCompulsory;
            cbNoDuplicateNote.Checked = _item.NoDuplicateNote;
            cbIsSpecialOfferEnable.Checked = _item.IsSpecialOfferEnable;

            // Each nullable date is either set or cleared, so a date from a previously shown item
            // does not stay visible during navigation.
            if (_item.SpecialFromDate != null)
                dtSpecialFromDate.DateTime = (DateTime)_item.SpecialFromDate;
            else
                dtSpecialFromDate.Clear();

            if (_item.SpecialToDate != null)
                dtSpecialToDate.DateTime = (DateTime)_item.SpecialToDate;
            else
                dtSpecialToDate.Clear();

            cbIsAutoInsertItem.Checked = _item.IsAutoInsertItem;
            cbColorSpecialOffer.Checked = _item.ColorSpecialOffer;
            cbHideSpecialOfferInInvoice.Checked = _item.HideSpecialOfferInInvoice;
            cbHideSpecialOfferInPrint.Checked = _item.HideSpecialOfferInPrint;

            cbSpecialOfferKind.DataSourceEnum(typeof(ItemVO.SpecialOfferKinds));
            cbSpecialOfferKind.EditValue = _item.SpecialOfferKind;
            cbSpecialQuantityKind.DataSourceEnum(typeof(ItemVO.SpecialQuantityKinds));
            cbSpecialQuantityKind.EditValue = _item.SpecialQuantityKind;
            tbSpecialQuantity.Text = _item.SpecialQuantity.ConvertToString();
            // The handler is called directly with null sender and args to bring the dependent
            // controls in line with the flag loaded above. It must not use either argument.
            cbIsSpecialOfferEnable_CheckedChanged(null, null);
            tbDiscount.Text = _item.Discount;
            tbSpecialNewSale.Text = _item.SpecialNewSale.ConvertToString();
            cbIsLoyaltyPointsEnabled.Checked = _item.IsLoyaltyPointsEnabled;
            tbEarnPoint.Text = _item.EarnPoint.ToString();


            tbMarkup.Text = _item.Markup;


            // Switches the shared editor to a numeric mask, formatted with the application's
            // fraction-digit format.
            editor.Mask.MaskType = MaskType.Numeric;
            editor.DisplayFormat.FormatString = AppServer.AppCode.AppHelper.FractionDigitHideZeroShowNegative;

            // Only ToggleOption.Active checks the box; every other value leaves it unchecked.
            cbQuantityIsInteger.Checked = _item.QuantityIsInteger == CommonVO.ToggleOption.Active;
            createGridItemBalance();
            load_dgUnits();
            tbLocalName.Focus();

            // A blank linked barcode pointing back to the item is added to the item's own list,
            // not a copy, so the grid shows an entry row. Each run on the same _item instance adds
            // one more.
            _item.LinkedBarcodeList.Add(new LinkedBarcodeVO { Item = _item });
            gcLinkedBarcode.DataSource = _item.LinkedBarcodeList;
            cbEnableQRCode.Checked = _item.EnableQRCode;

            cbNonProfitItem.Checked = _item.NonProfitItem;
            cbIsConsignment.Checked = _item.IsConsignment;
            gcAddOnList.DataSource = _item.ItemAddOnList;
        }
        catch (Exception err)
        {
            // Any failure is shown to the user. Controls after the failing line keep the values of
            // the previously shown item.
            AppServer.AppCode.AppHelper.ShowException(this, err);
        }
    }

    /// <summary>
    /// Builds the path from the group upward, recursing until a parent is null. For example,
    /// "Phones" under "Electronics" gives "Phones / Electronics", and a null group gives an empty
    /// string.
    /// </summary>
    private string getGroupFullPath(StoreVO itemGroup)
    {
        if (itemGroup == null) return string.Empty;
        string res = itemGroup.Name;
        if (itemGroup.Parent != null)
            res += " / " + getGroupFullPath(itemGroup.Parent);
        return res;
    }

    private async Task showManufacturing()
    {
        // The tab is only ever made visible here. The grid's columns and unit lookup are set up
        // and awaited before data is bound.
        if (_item.ItemClass != null && _item.ItemClass.IsManufacturing)
        {
            tabManufacturing.PageVisible = true;
            await InvoiceHelper.createItemRowGrid(gvItemRaw, unitLookUp, _fdm);
            // The grid edits a copy of the raw lines ending in one empty entry row, so that no
            // entry row joins the item's stored lines (EndEdit takes the filled rows back).
            gcItemRaw.DataSource = _item.ItemRaws.Append(new ItemRawVO()).ToList();
        }
    }

    private void createGridItemBalance()
    {
        // On a fresh grid (two or fewer columns), this adds six columns. Later calls skip the
        // block and only rebind the data, so the columns are never duplicated.
        if (gridViewItemBalance.Columns.Count <= 2)
        {
            var column = new GridColumn
            {
                VisibleIndex = 1,
                Name = "Store",
                FieldName = "Store.Name"
            };
            gridViewItemBalance.Columns.Add(column);

            column = new GridColumn
            {
                VisibleIndex = 2,
                Name = "FirstBalance",
                FieldName = "FirstBalance"
            };
            gridViewItemBalance.Columns.Add(column);

            column = new GridColumn
            {
                VisibleIndex = 3,
                Name = "TotalPrice",
                FieldName = "TotalPrice"
            };
            gridViewItemBalance.Columns.Add(column);

            column = new GridColumn
            {
                VisibleIndex = 4,
                Name = "PurchaseDate",
                FieldName = "PurchaseDate"
            };
            gridViewItemBalance.Columns.Add(column);
            column = new GridColumn
            {
                VisibleIndex = 5,
                Name = "QuantityMinimum",
                FieldName = "QuantityMinimum"
            };
            gridViewItemBalance.Columns.Add(column);
            column = new GridColumn
            {
                VisibleIndex = 6,
                Name = "QuantityMaximum",
                FieldName = "QuantityMaximum"
            };
            gridViewItemBalance.Columns.Add(column);

            // Column captions are chosen by layout direction and looked up by FieldName, which is
            // why the store column is found as "Store.Name".
            if (AppServer.AppCode.AppHelper.RightToLeft)
            {
                gridViewItemBalance.Columns["Store.Name"].Caption = "المخزن";
                gridViewItemBalance.Columns["FirstBalance"].Caption = "رصيد اول المده";
                gridViewItemBalance.Columns["TotalPrice"].Caption = "السعر";
                gridViewItemBalance.Columns["PurchaseDate"].Caption = "تاريخ الشراء";
                gridViewItemBalance.Columns["QuantityMinimum"].Caption = "الحد الادنى";
                gridViewItemBalance.Columns["QuantityMaximum"].Caption = "الحد الاقصى";
                gridViewItemBalance.Columns["PurchaseDate"].Caption = "تاريخ الشراء";
            }
            else
            {
                gridViewItemBalance.Columns["Store.Name"].Caption = "Store";
                gridViewItemBalance.Columns["FirstBalance"].Caption = "First Balance";
                gridViewItemBalance.Columns["TotalPrice"].Caption = "Total Price";
                gridViewItemBalance.Columns["PurchaseDate"].Caption = "Purchase Date";
                gridViewItemBalance.Columns["QuantityMinimum"].Caption = "Quantity Minimum";
                gridViewItemBalance.Columns["QuantityMaximum"].Caption = "Quantity Maximum";
                gridViewItemBalance.Columns["PurchaseDate"].Caption = "Purchase Date";
            }

            gridViewItemBalance.Columns["FirstBalance"].DisplayFormat.FormatType = FormatType.Numeric;
            gridViewItemBalance.Columns["FirstBalance"].DisplayFormat.FormatString = AppServer.AppCode.AppHelper.FractionDigitHideZeroShowNegative;
            gridViewItemBalance.Columns["TotalPrice"].DisplayFormat.FormatType = FormatType.Numeric;
            gridViewItemBalance.Columns["TotalPrice"].DisplayFormat.FormatString = AppServer.AppCode.AppHelper.FractionDigitHideZeroShowNegative;
            gridViewItemBalance.Columns["QuantityMinimum"].DisplayFormat.FormatType = FormatType.Numeric;
            gridViewItemBalance.Columns["QuantityMinimum"].DisplayFormat.FormatString = AppServer.AppCode.AppHelper.FractionDigitHideZeroShowNegative;
            gridViewItemBalance.Columns["QuantityMaximum"].DisplayFormat.FormatType = FormatType.Numeric;
            gridViewItemBalance.Columns["QuantityMaximum"].DisplayFormat.FormatString = AppServer.AppCode.AppHelper.FractionDigitHideZeroShowNegative;
            // Click mode opens a cell editor on the first click instead of waiting for a second
            // one.
            gridViewItemBalance.OptionsBehavior.EditorShowMode = EditorShowMode.Click;
        }

        // Rebinding on every call keeps the grid in step with whichever item beginEdit just
        // loaded.
        gcItemBalance.DataSource = _item.ItemBalances;
    }

    private async Task tabsLoading()
    {
        // Tabs are addressed by index, so these captions and the hiding below depend on the
        // designer's tab order: pages 0 to 6, plus tabManufacturing by name.
        if (AppServer.AppCode.AppHelper.RightToLeft)
        {
            Itemtabs.TabPages[0].Text = "عام";
            Itemtabs.TabPages[1].Text = "المخزون";
            Itemtabs.TabPages[2].Text = "الاسعار";
            Itemtabs.TabPages[3].Text = "الحسابات";
            Itemtabs.TabPages[4].Text = "الوحدات";
            Itemtabs.TabPages[5].Text = "الصور";
            Itemtabs.TabPages[6].Text = "المرفقات";
            tabManufacturing.Text = "التصنيع";
        }

        links.Dock = DockStyle.Fill;
        // The links control is added to its tab once per call, filling the page.
        tabLinks.Controls.Add(links);

      
        // Price-only mode leaves only page 2 and hides the toolbar. The flag is then reset, so the
        // mode applies to this load only.
        if (ShowPriceTabOnly)
        {
            Itemtabs.TabPages[0].PageVisible = false;
            Itemtabs.TabPages[1].PageVisible = false;
            Itemtabs.TabPages[3].PageVisible = false;
            Itemtabs.TabPages[4].PageVisible = false;
            Itemtabs.TabPages[5].PageVisible = false;
            Itemtabs.TabPages[6].PageVisible = false;
            tsItem.Visible = false;
            ShowPriceTabOnly = false;
        }
        else
        {
            // Hides each tab the current user has listed for this form, matched by the form's
            // Name.
            var userFormTabs = await _fdm.GetUserFormTab(Name, AppServer.AppCode.AppHelper.CurrentUser.Id);
            foreach (var userFormTab in userFormTabs)
            {
                // Single throws if no tab page, or more than one, has the stored TabId as its
                // name.
                Itemtabs.TabPages.Single(o => o.Name == userFormTab.FormTabItem.TabId).PageVisible = false;
            }
        }
    }

    private async void tsItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        switch (e.ClickedItem.Name)
        {
            case "btnExit":
                Close();
                break;
            case "btnSave":
                // The save runs through EndEdit(false), with TaskOverlay applied to this form
                // while it is awaited.
                await EndEdit(false).TaskOverlay(this);
                break;
            case "btnDelete":
                // With nothing loaded there is nothing to delete, so the handler returns.
                if (_item == null) return;
                try
                {
                    // The server's reply message is shown, and the form closes only when the
                    // delete call does not throw.
                    var msg = await _fdm.DeleteById(_item.Id);
                    AppServer.AppCode.AppHelper.ShowMessage(this, msg);
                }
                catch (Exception error)
                {
                    AppServer.AppCode.AppHelper.ShowException(this, error);
                    // A failed delete keeps the form open, because break skips the Close below.
                    break;
                }

                Close();
                break;
            case "btnPrint":
                // Printing only stores the loaded item in currentObj.
                currentObj = _item;
                break;
            case "btnFirst":
                // Navigation sets _item before calling beginEdit, so beginEdit takes its last
                // branch and disables the class picker.
                _item = await _fdm.GetFirstItem();
                await beginEdit();
                break;
            case "btnNext":
                if (_item == null) return;
                // Moves by ItemSequence: an item with sequence 7 requests sequence 8. The previous
                // button below requests 6.
                _item = await _fdm.GetItemByNumber(_item.ItemSequence + 1);
                await beginEdit();
                break;
            case "btnPrevious":
                if (_item == null) return;
                _item = await _fdm.GetItemByNumber(_item.ItemSequence - 1);
                await beginEdit();
                break;
            case "btnLast":
                _item = await _fdm.GetLastItem();
                await beginEdit();
                break;
        }
    }
}
