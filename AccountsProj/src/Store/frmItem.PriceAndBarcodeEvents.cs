/*
 * Event handlers and grid setup for the item editing form: unit grid handling, tax lookups with
 * two-way price-with-tax calculation, barcode layout preview, photo, colour and size pickers, and
 * the special-offer grid. All handlers read and write the shared _item object, and lookups pass
 * their search text and result through AppHelper.Code and AppHelper.Obj around a modal
 * frmServerSelect dialog. Many TextChanged handlers act only when their own box has focus. Because
 * of this, text set by code in one price box does not start the reverse calculation in another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Store;
using AppServer.AppCode;
using AppServer.BaseForm;
using static FDM.FDMBase;
using Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using DevExpress.XtraWaitForm;
using System.Xml.Serialization;
using System.Transactions;
using DevExpress.Utils.Drawing;
using System.Security.Cryptography;
using System.Drawing;
using AppServer.Commons;
using AppServer.Translataion;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout;
using System.Data.Common;
using AxWMPLib;
using WMPLib;
using System.Drawing.Imaging;
using DevExpress.XtraGrid.Views.Base;

namespace AccountsProj.Store
{
    public partial class frmItem : AppFormBase
    {
        /// <summary>
        /// Gives eight unit-grid columns the same numeric display format and the shared repository
        /// editor held in editor. Each string must match a column name in gridViewItemUnit.
        /// </summary>
        private void SetGridViewItemUnitFormating()
        {
            gridViewItemUnit.Columns["ConversionRate"].DisplayFormat.FormatType = FormatType.Numeric;
            gridViewItemUnit.Columns["ConversionRate"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gridViewItemUnit.Columns["ConversionRate"].ColumnEdit = editor;
            gridViewItemUnit.Columns["SalePrice"].DisplayFormat.FormatType = FormatType.Custom;
            gridViewItemUnit.Columns["SalePrice"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gridViewItemUnit.Columns["SalePrice"].ColumnEdit = editor;
            gridViewItemUnit.Columns["PurchasePrice"].DisplayFormat.FormatType = FormatType.Numeric;
            gridViewItemUnit.Columns["PurchasePrice"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gridViewItemUnit.Columns["PurchasePrice"].ColumnEdit = editor;
            gridViewItemUnit.Columns["Height"].DisplayFormat.FormatType = FormatType.Numeric;
            gridViewItemUnit.Columns["Height"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gridViewItemUnit.Columns["Height"].ColumnEdit = editor;
            gridViewItemUnit.Columns["Width"].DisplayFormat.FormatType = FormatType.Numeric;
            gridViewItemUnit.Columns["Width"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gridViewItemUnit.Columns["Width"].ColumnEdit = editor;
            gridViewItemUnit.Columns["Area"].DisplayFormat.FormatType = FormatType.Numeric;
            gridViewItemUnit.Columns["Area"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gridViewItemUnit.Columns["Area"].ColumnEdit = editor;
            gridViewItemUnit.Columns["ForGiftQuantity"].DisplayFormat.FormatType = FormatType.Numeric;
            gridViewItemUnit.Columns["ForGiftQuantity"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gridViewItemUnit.Columns["ForGiftQuantity"].ColumnEdit = editor;
            gridViewItemUnit.Columns["EntitleQuantity"].DisplayFormat.FormatType = FormatType.Numeric;
            gridViewItemUnit.Columns["EntitleQuantity"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gridViewItemUnit.Columns["EntitleQuantity"].ColumnEdit = editor;
        }
        /// <summary>
        /// File deletion is left entirely to the embedded frmFile2 file panel.
        /// </summary>
        private async void btnDelete_Click(object sender, EventArgs e)
        {
            await frmFile2.deleteFile();
        }
        /// <summary>
        /// Removes the focused unit from _item.Units and redraws the grid. If
        /// _fdm.HasUnitTransactions_ForItem returns true, the method returns and the unit stays.
        /// Any failure, including a missing focused row, is shown through AppHelper.ShowException.
        /// </summary>
        private async void btnUnitDelete_Click(object sender, EventArgs e)
        {
            try
            {
                var itemUnit = (ItemUnitVO)gridViewItemUnit.GetRow(gridViewItemUnit.FocusedRowHandle);
                if ((await _fdm.HasUnitTransactions_ForItem(itemUnit)))
                    return;
                _item.Units.Remove(itemUnit);
                load_dgUnits();

            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Adds a unit unless one with the same Unit.Id is already listed. itemUnit.Unit must not
        /// be null, because the check reads its Id. The first unit added gets ConversionRate 1.
        /// tbCode_TextChanged later looks for a unit with that rate.
        /// </summary>
        void AddItemUnitToList(ItemUnitVO itemUnit)
        {
            //checking unit exists on list
            if (!_item.Units.Any(o => o.Unit != null && o.Unit.Id == itemUnit.Unit.Id))
            {
                if (_item.Units.Count == 0)
                    itemUnit.ConversionRate = 1;
                _item.Units.Add(itemUnit);
                load_dgUnits();
            }
        }

        private void Itemtabs_TabIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Loads tab contents only when a tab is opened: photos for this item's Id and type name,
        /// the units grid, or the special offers on the balance tab.
        /// </summary>
        private void Itemtabs_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (Itemtabs.SelectedTabPage.Name == "tabPhoto")
            {
                if (frmFile2 != null)
                    frmFile2.LoadFiles(_item.Id, _item.GetType().Name.ToString(), FileVO.Kinds.ImagePath);
            }
            else if (Itemtabs.SelectedTabPage.Name == "tabUnits")
            {
                load_dgUnits();
            }
            else if(Itemtabs.SelectedTabPage.Name == "tabBalance")
            {
                itemSpecialOfferRefersh();
            }
        }
        /// <summary>
        /// AppHelper.Code seeds the search with the current text, and the dialog leaves its pick in
        /// AppHelper.Obj. If the result is not a TaxVO, _item.PurchaseTax becomes null and the text
        /// box keeps its old text.
        /// </summary>
        private void stbPurchaseTax_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbPurchaseTax.Text;
            new frmServerSelect(SearchKinds.PurchaseTaxs).ShowDialog();
            _item.PurchaseTax = AppHelper.Obj as TaxVO;
            if (_item.PurchaseTax == null)
                return;
            stbPurchaseTax.Text = _item.PurchaseTax?.Name;
        }
        /// <summary>
        /// Works like the purchase tax picker. After a sale tax is picked, it also recalculates the
        /// tax-included sale price.
        /// </summary>
        private async void stbSaleTax_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbSaleTax.Text;
            new frmServerSelect(SearchKinds.SaleTaxs).ShowDialog();
            _item.SaleTax = AppHelper.Obj as TaxVO;
            if (_item.SaleTax == null)
                return;

            stbSaleTax.Text = _item.SaleTax.Name;
            await calacPriceIncludedTax();
        }
        /// <summary>
        /// Shows the sale tax rate, copies the typed sale price and tax-included price into _item,
        /// and lets _fdm.CalacPriceIncludedTax fill SalePriceIncludeTax. It passes whether the
        /// tax-included box has focus. The purchase tax-included value is computed here instead:
        /// price plus price times rate over 100. For example, 200 at 15 becomes 30 + 200 = 230.
        /// </summary>
        private async Task calacPriceIncludedTax()
        {
            try
            {
                if (_item.SaleTax != null)
                    tbSaleTaxPercentage.Text = _item.SaleTax.PercentageTax.ConvertToString() + "%";
                // Convert.ToDecimal throws on empty or non-numeric text. The catch then shows the
                // error and moves focus to tbLocalName.
                _item.SalePrice = Convert.ToDecimal(tbSalePrice.Text);
                if (!String.IsNullOrEmpty(tbSaleIncludeTax.Text))
                    _item.SalePriceIncludeTax = Convert.ToDecimal(tbSaleIncludeTax.Text);
                await _fdm.CalacPriceIncludedTax(_item, tbSaleIncludeTax.ContainsFocus);
                tbSaleIncludeTax.Text= _item.SalePriceIncludeTax.ConvertToString();
                stbSaleTax.Text = _item.SaleTax?.Name;
                if (_item.PurchaseTax != null)
                {
                    tbPurchaseTaxPercentage.Text = _item.PurchaseTax.PercentageTax.ConvertToString() + "%";
                    tbPurchaseIncludeTax.Text = ((_item.PurchaseTax.PercentageTax / 100) * tbPurchasePrice.Text.ToDecimal() + tbPurchasePrice.Text.ToDecimal()).ConvertToString();
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
                tbLocalName.Focus();
            }
        }
        /// <summary>
        /// Recalculates only while the user types in this box. ProcessTextChange writes
        /// tbSalePrice.Text while the tax-included box has focus, so this guard keeps that write
        /// from starting a second calculation.
        /// </summary>
        private async void tbSalePrice_TextChanged(object sender, EventArgs e)
        {
            if (!tbSalePrice.ContainsFocus)
                return;
            await calacPriceIncludedTax();
        }
        private void pictureEdit_DoubleClick(object sender, EventArgs e)
        {
            // A double-click opens the image loader only when the item has no photo yet.
            if (_item.Photo == null)
                pictureEdit.LoadImage();
        }
        private void pictureEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Stores the displayed image on the item as a byte array each time the picture
            // changes.
            _item.Photo = _fdm.ConvertImageToArray(pictureEdit.Image);
            
        }
        /// <summary>
        /// Price division and multiplication cannot both be non-zero. Typing 5 here sets the
        /// multiplication box to "0". That box's own handler then sees "0" and leaves this box
        /// alone, so the two handlers do not loop.
        /// </summary>
        private void tbPriceDivision_TextChanged(object sender, EventArgs e)
        {
            if (tbPriceDivision.Text != "0")
                tbPriceMultiplication.Text = "0";

            presentBarcodeFormat();
        }

        /// <summary>
        /// This mirrors the division handler: a non-zero multiplier zeroes the price divisor.
        /// </summary>
        private void tbPriceMultiplication_TextChanged(object sender, EventArgs e)
        {
            if (tbPriceMultiplication.Text != "0")
                tbPriceDivision.Text = "0";
            presentBarcodeFormat();
        }

        /// <summary>
        /// This is the same mutual reset for quantity division and multiplication.
        /// </summary>
        private void tbQuantityDivision_TextChanged(object sender, EventArgs e)
        {
            if (tbQuantityDivision.Text != "0")
                tbQuantityMultiplication.Text = "0";
            presentBarcodeFormat();
        }

        private void tbQuantityMultiplication_TextChanged(object sender, EventArgs e)
        {
            if (tbQuantityMultiplication.Text != "0")
                tbQuantityDivision.Text = "0";
            presentBarcodeFormat();
        }
        private void stbColor_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbColor.Text;
            new frmServerSelect(SearchKinds.Colors).ShowDialog();
            _item.Color = AppHelper.Obj as ItemAttributeVO;
            if (_item.Color == null)
                return;
            stbColor.Text = _item.Color.Name;

        }

        private void stbSize_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbSize.Text;
            new frmServerSelect(SearchKinds.Sizes).ShowDialog();
            _item.Size = AppHelper.Obj as ItemAttributeVO;
            if (_item.Size == null)
                return;
            stbSize.Text = _item.Size.Name;
        }

        private void cbColoEnable_CheckedChanged(object sender, EventArgs e)
        {
            stbColor.Visible = cbColoEnable.Checked;
        }

        private void cbSizeEnable_CheckedChanged(object sender, EventArgs e)
        {
            stbSize.Visible = cbSizeEnable.Checked;
        }

        private void cbEnableBarcodeFormat_CheckedChanged(object sender, EventArgs e)
        {
            panelBarCodeOption.Visible = cbEnableBarcodeFormat.Checked;
        }
        /// <summary>
        /// Mirrors the code into the barcode image and the barcode preview. Only for an unsaved
        /// item (Id empty) and only while the user types, the code also becomes the barcode of the
        /// unit whose ConversionRate is 1. Single throws if more than one unit has that rate.
        /// </summary>
        private void tbCode_TextChanged(object sender, EventArgs e)
        {
            barCodeControl1.Text = tbCode.Text;
            tbBarCodePresent.Text = tbCode.Text;
            if (_item.Units.Any(o => o.ConversionRate == 1) && _item.Id == Guid.Empty && tbCode.ContainsFocus)
            {
                _item.Units.Single(o => o.ConversionRate == 1).BarCode = tbCode.Text;
                // Assigns the units list to the grid again so it shows the changed barcode.
                gcItemUnit.DataSource = _item.Units;
            }
        }

        private void tbBarcodeDigits_TextChanged(object sender, EventArgs e)
        {
            presentBarcodeFormat();
        }
        /// <summary>
        /// Builds a preview of how a scanned barcode splits into item code, quantity, price and
        /// expiry parts, then stores the start positions on _item. Any parse or Substring failure
        /// ends the method silently in the empty catch, and the remaining previews and fields stay
        /// as they were.
        /// </summary>
        private void presentBarcodeFormat()
        {
            try
            {
                // Previews run only when the barcode length, quantity start and quantity length
                // are all filled and non-zero. Price and expiry fields are not checked here. If
                // they are empty, the parse throws and the empty catch ends the method.
                if (string.IsNullOrEmpty(tbBarcodeDigits.Text) || tbBarcodeDigits.Text == "0" ||
                    string.IsNullOrEmpty(tbQuantityDigitStart.Text) || string.IsNullOrEmpty(tbQuantityDigits.Text) || tbQuantityDigitStart.Text.Equals("0") || tbQuantityDigits.Text.Equals("0"))
                    return;
                // The item-code part is the first N characters of tbCode, where N comes from
                // tbBarcodeDigits. A code shorter than N throws.
                tbBarCodePresent.Text = tbCode.Text.Substring(0, Int32.Parse(tbBarcodeDigits.Text));
                // Start positions are 1-based, so a start of 8 with 5 digits takes
                // numbers.Substring(7, 5).
                tbQuantityPresent.Text = numbers.Substring(Int32.Parse(tbQuantityDigitStart.Text) - 1, Int32.Parse(tbQuantityDigits.Text));
                // The decimal setting is the count of leading digits before the point. For
                // example, "01250" with 2 becomes "01.250".
                if (!string.IsNullOrEmpty(tbQuantityDecimal.Text) && tbQuantityDecimal.Text != "0")
                    tbQuantityPresent.Text = tbQuantityPresent.Text.Insert(Int32.Parse(tbQuantityDecimal.Text), ".");
                tbPricePresent.Text = numbers.Substring(Int32.Parse(tbPriceDigitStart.Text) - 1, Int32.Parse(tbPriceDigits.Text));
                if (!string.IsNullOrEmpty(tbPriceDecimal.Text) && tbPriceDecimal.Text != "0")
                    tbPricePresent.Text = tbPricePresent.Text.Insert(Int32.Parse(tbPriceDecimal.Text), ".");
                // The expiry part is cut from the sample digits, like the other previews.
                tbExpiryPresent.Text = numbers.Substring(Int32.Parse(tbExpiryDateDigitStart.Text) - 1, Int32.Parse(tbExpiryDateDigits.Text));
                // Convert.ToInt16 limits the start positions to the Int16 range. Larger values
                // throw and are dropped by the catch.
                _item.PriceDigitStart = Convert.ToInt16(tbPriceDigitStart.Text);
                _item.QuantityDigitStart = Convert.ToInt16(tbQuantityDigitStart.Text);
                _item.ExpiryDateDigitStart = Convert.ToInt16(tbExpiryDateDigitStart.Text);
                // The three start positions must be pairwise different. Only the first clash found
                // is reported, and the values stay stored on _item anyway.
                if (_item.PriceDigitStart == _item.QuantityDigitStart)
                    AppHelper.ShowException(this, new Exception("PriceDigitStart can NOT be the same as QuantityDigitStart"));
                else if (_item.PriceDigitStart == _item.ExpiryDateDigitStart)
                    AppHelper.ShowException(this, new Exception("Expiry Date Start can NOT be the same as ExpiryDateDigitStart"));
                else if (_item.QuantityDigitStart == _item.ExpiryDateDigitStart)
                    AppHelper.ShowException(this, new Exception("QuantityDigitStart can NOT be the same as ExpiryDateDigitStart"));
            }
            catch (Exception)
            {

            }

        }

        private void tbLocalName_Leave(object sender, EventArgs e)
        {
            // When the local name field loses focus, the English name is rebuilt by
            // TranslatHelper, which also receives the current English text.
            tbEnglishName.Text = TranslatHelper.TranslateToEnglish(tbLocalName.Text, tbEnglishName.Text);
        }
        private void tbEnglishName_Leave(object sender, EventArgs e)
        {
             // This is the reverse direction: leaving the English name rebuilds the local name
             // from it.
             tbLocalName.Text= TranslatHelper.TranslateToArabic(tbEnglishName.Text, tbLocalName.Text);
        }
        /// <summary>
        /// Works the sale price back from the tax-included price typed by the user. If the item has
        /// no sale tax, the default sale tax rate from _fdm.GetDefaultTax is used. A value of zero
        /// leaves the sale price unchanged.
        /// </summary>
        async Task ProcessTextChange()
        {
            if (!String.IsNullOrEmpty(tbSaleIncludeTax.Text) && tbSaleIncludeTax.ContainsFocus)
            {

                decimal saleIncludeTax = Convert.ToDecimal(tbSaleIncludeTax.Text);

                if (saleIncludeTax != 0)
                {
                    if (_item.SaleTax == null)
                    {
                        var tax = await _fdm.GetDefaultTax(TaxVO.TaxKinds.Sale);
                        _item.SalePrice = _fdm.GetOrginalAmount(tax.PercentageTax, saleIncludeTax);
                    }
                    else
                    {
                        _item.SalePrice = _fdm.GetOrginalAmount(_item.SaleTax.PercentageTax, saleIncludeTax);
                    }
                    // Shows the recovered price with up to 6 fractional digits, since a reverse
                    // tax calculation rarely comes out to whole cents.
                    tbSalePrice.Text = AppHelper.GetFraction(_item.SalePrice,6);
                }
            }
            // The caret is put back at the end of the text so that typing goes on after the last
            // character.
            tbSaleIncludeTax.SelectionStart = tbSaleIncludeTax.Text.Length;
            tbSaleIncludeTax.SelectionLength = 0;
        }
        /// <summary>
        /// Acts only on user typing in this box. If the event arrives off the UI thread, the work
        /// is run again through Invoke on the control's thread before any control is touched.
        /// </summary>
        private async void tbSaleIncludeTax_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!tbSaleIncludeTax.ContainsFocus)
                    return;
                if (tbSaleIncludeTax.InvokeRequired)
                {
                    tbSaleIncludeTax.Invoke(new Action(async () =>
                    {
                        await ProcessTextChange();
                    }));
                    return;
                }

                await ProcessTextChange();
               
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// This is the purchase version of the reverse calculation. It falls back to the default
        /// purchase tax rate when none is set, and ignores empty text, zero, and changes made while
        /// the box lacks focus.
        /// </summary>
        private async void tbPurchaseIncludeTax_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!String.IsNullOrEmpty(tbPurchaseIncludeTax.Text) && tbPurchaseIncludeTax.ContainsFocus)
                {
                    decimal PurchaseIncludeTax = Convert.ToDecimal(tbPurchaseIncludeTax.Text);
                    if (PurchaseIncludeTax != 0)
                    {
                        if (_item.PurchaseTax == null)
                        {
                            var tax = await _fdm.GetDefaultTax(TaxVO.TaxKinds.Purchase);
                            _item.PurchasePrice = _fdm.GetOrginalAmount(tax.PercentageTax, PurchaseIncludeTax);
                        }
                        else
                        {
                            _item.PurchasePrice = _fdm.GetOrginalAmount(_item.PurchaseTax.PercentageTax, PurchaseIncludeTax);
                        }
                        // Sets the box's rounding to 6 decimals before it receives the 6-digit
                        // value, so the value is shown in full.
                        tbPurchasePrice.DecmailRound = 6;
                        tbPurchasePrice.Text = AppHelper.GetFraction(_item.PurchasePrice,6);
                    }
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        private void frmItem_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Adds six columns to gvItems for the special-offer rows. Field names such as
        /// ItemSpecial.Code bind to a property of the row's nested ItemSpecial object. VisibleIndex
        /// counts up from 1 through the byte counter i, so the columns appear in the order they are
        /// added.
        /// </summary>
        void createGridSpecialItem()
        {
            byte i = 1;
            var columnSeqence = new GridColumn();
            columnSeqence.VisibleIndex = i++;
            columnSeqence.Name = "ItemSpecial.Code";
            columnSeqence.FieldName = "ItemSpecial.Code";
            // The code column is given 2 percent of the grid control's width at creation. Other
            // columns keep their default width.
            columnSeqence.Width = Convert.ToInt32(gcItems.Width * .02);
            gvItems.Columns.Add(columnSeqence);

            columnSeqence = new GridColumn();
            columnSeqence.VisibleIndex = i++;
            columnSeqence.Name = "ItemSpecial.Name";
            columnSeqence.FieldName = "ItemSpecial.Name";
            gvItems.Columns.Add(columnSeqence);
            columnSeqence = new GridColumn();
            columnSeqence.VisibleIndex = i++;
            columnSeqence.Name = "Discount";
            columnSeqence.FieldName = "Discount";
            gvItems.Columns.Add(columnSeqence);
            columnSeqence = new GridColumn();
            columnSeqence.VisibleIndex = i++;
            columnSeqence.Name = "Quantity";
            columnSeqence.FieldName = "Quantity";
            gvItems.Columns.Add(columnSeqence);

            columnSeqence = new GridColumn();
            columnSeqence.VisibleIndex = i++;
            columnSeqence.Name = "SalePrice";
            columnSeqence.FieldName = "SalePrice";
            gvItems.Columns.Add(columnSeqence);
            columnSeqence = new GridColumn();
            columnSeqence.VisibleIndex = i++;
            columnSeqence.Name = "SalePriceKind";
            columnSeqence.FieldName = "SalePriceKind";
            gvItems.Columns.Add(columnSeqence);

            // Left-to-right mode sets captions only for Code and Name. Right-to-left mode sets
            // captions for all six columns.
            if (!AppHelper.RightToLeft)
            {
                gvItems.Columns["ItemSpecial.Code"].Caption = "Code";
                gvItems.Columns["ItemSpecial.Name"].Caption = "Name";
            }
            else
            {
                gvItems.Columns["ItemSpecial.Code"].Caption = "كود";
                gvItems.Columns["ItemSpecial.Name"].Caption = "الاسم";
                gvItems.Columns["Discount"].Caption = "الخصم";
                gvItems.Columns["Quantity"].Caption = "الكمية";
                gvItems.Columns["SalePrice"].Caption = "سعر المبيع"; 
                gvItems.Columns["SalePriceKind"].Caption = "سياسة التسعير";
            }
            gvItems.Columns["Quantity"].DisplayFormat.FormatType=FormatType.Numeric;
            gvItems.Columns["Quantity"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gvItems.Columns["SalePrice"].DisplayFormat.FormatType = FormatType.Numeric;
            gvItems.Columns["SalePrice"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            // Editors open on a single click. gvItems_MouseDown switches this mode for the whole
            // view when the SalePriceKind column is hit.
            gvItems.OptionsBehavior.EditorShowMode = EditorShowMode.Click;
            gvItems.OptionsBehavior.Editable = true;
            gvItems.OptionsView.ShowAutoFilterRow = true;
            gvItems.OptionsView.ShowGroupPanel = false;
        }
        /// <summary>
        /// When a press lands on the SalePriceKind column, any open editor is closed and the view's
        /// editor mode is switched to Default. The switch applies to every column afterwards, not
        /// just this one. Presses outside any column do nothing.
        /// </summary>
        private void gvItems_MouseDown(object sender, MouseEventArgs e)
        {
            GridHitInfo info = gvItems.CalcHitInfo(e.Location);
            if (info.Column == null)
                return;
            if (info.Column.Name == "SalePriceKind")
            {
                gvItems.CloseEditor();
                gvItems.OptionsBehavior.EditorShowMode =  EditorShowMode.Default;
            }
        }
    }
}
