/*
 * Moves the values of the item editing form into the shared `_item` object, then saves it through
 * `_fdm` and reloads it. For a newly created item, it then resets the form to a blank item in the
 * same group. Helper methods clear references whose selector boxes were emptied, and lookup
 * handlers put the chosen group, class or account onto `_item`. Other members add an image to the
 * item's file panel and set up the columns and captions of the units grid. State is shared through
 * `_item`, `currentObj`, `msg` and the static `AppHelper.Obj`/`AppHelper.Id` slots that the select
 * dialogs and `beginEdit` also use.
 */
using AccountsProj.Common;
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using Data;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Store;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using FDM;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using static AppServer.BaseForm.frmServerSelect;

namespace AccountsProj.Store
{
    public partial class frmItem : AppFormBase
    {
        /// <summary>
        /// Saves the form in two stages: it first copies every control into `_item`, then, unless
        /// `isEndEditOnly` is set, persists and reloads the item. The outer catch covers the
        /// copying stage, so a bad number shows an exception and nothing is saved. Fields copied
        /// before the failing line stay changed on `_item`.
        /// </summary>
        private async Task EndEdit(bool isEndEditOnly = false)
        {
            try
            {
                // Closing the active cell editor posts any value still being typed into its bound
                // row before the rest of the form is read.
                gridViewItemUnit.CloseEditor();
                _item.Code = tbCode.Text;
                _item.Number = tbNumber.Text;
                _item.EnglishName = tbEnglishName.Text;
                _item.LocalName = tbLocalName.Text;
                _item.EnglishName = tbEnglishName.Text;
                _item.Description = tbDescription.Text;
                _item.Note = tbNote.Text;
                _item.InActive = cbInActive.Checked;
                _item.NoteCompulsory = cbNoteCompulsory.Checked;
                _item.CostCenterCompulsory = cbCostCenterCompulsory.Checked;
                _item.NoDuplicateNote = cbNoDuplicateNote.Checked;
                _item.Favorite = (Data.VO.Store.ItemVO.Favorites)cbFavorite.EditValue;
                _item.UseColor = cbColoEnable.Checked;
                _item.UseSize = cbSizeEnable.Checked;
                _item.NoSaleZeroBalance = cbNoSaleZeroBalance.Checked;
                _item.IsSerialNumberActive = cbIsSerialNumberActive.Checked;
                _item.IsAccount = cbIsAccount.Checked;
                _item.IsSpecialQuantityCollect = cbIsSpecialQuantityCollect.Checked;
                _item.QuantityLock = cbQuantityLock.Checked;
                _item.ItemPriceLock = cbItemPriceLock.Checked;
                _item.ManufacturingCountry = tbManufacturingCountry.Text;
                _item.ShowUnits = cbShowUnits.Checked;
                _item.LatestSupplier = tbLatestSupplier.Text;
                // Only an emptied supplier box clears the reference; non-empty text is not parsed,
                // so the supplier picked earlier stays on `_item`.
                if (string.IsNullOrEmpty(stbSupplier.Text))
                {
                    _item.Supplier = null;
                }

                _item.EnableBarcodeFormat = cbEnableBarcodeFormat.Checked;
                _item.BarCodePriceType = (Data.VO.Store.ItemVO.BarCodePriceTypes)cbBarCodePriceType.EditValue;

                // These integer settings describe where price, quantity and expiry values sit
                // inside a formatted barcode, read by the barcode format options above.
                _item.PriceDecimal = tbPriceDecimal.Text.ToInt();
                _item.PriceDigits = tbPriceDigits.Text.ToInt();
                _item.PriceDigitStart = tbPriceDigitStart.Text.ToInt();
                _item.PriceDivision = tbPriceDivision.Text.ToInt();
                _item.PriceMultiplication = tbPriceMultiplication.Text.ToInt();

                _item.QuantityDecimal = tbQuantityDecimal.Text.ToInt();
                _item.QuantityDigits = tbQuantityDigits.Text.ToInt();
                _item.QuantityDigitStart = tbQuantityDigitStart.Text.ToInt();
                _item.QuantityDivision = tbQuantityDivision.Text.ToInt();
                _item.QuantityMultiplication = tbQuantityMultiplication.Text.ToInt();

                _item.UseExpiryDate = cbUseExpiryDate.Checked;
                _item.UseExpiryDate = cbUseExpiryDate1.Checked;
                _item.ExpiryDateDigits = tbExpiryDateDigits.Text.ToInt();
                _item.ExpiryDateDigitStart = tbExpiryDateDigitStart.Text.ToInt();

                // `Convert.ToDecimal(string)` throws `FormatException` on empty or non-numeric
                // text, for example a blank price box, which sends control to the outer catch
                // before any save.
                _item.AveragePrice = Convert.ToDecimal(tbAveragePrice.Text);
                _item.CostPrice = Convert.ToDecimal(tbCostPrice.Text);
                _item.ExportPrice = Convert.ToDecimal(tbExportPrice.Text);
                _item.ManufacturingPrice = Convert.ToDecimal(tbManufacturingPrice.Text);
                _item.SalePrice = Convert.ToDecimal(tbSalePrice.Text);
                _item.PurchasePrice = Convert.ToDecimal(tbPurchasePrice.Text);
                _item.SpecialPrice = Convert.ToDecimal(tbSpecialPrice.Text);
                _item.WholesalePrice = Convert.ToDecimal(tbWholesalePrice.Text);
                _item.WholesalePriceHalf = Convert.ToDecimal(tbWholesalePriceHalf.Text);
                _item.LastEntryPrice = Convert.ToDecimal(tblastentryPrice.Text);

                _item.TaxKind = (Data.VO.Store.ItemVO.TaxKinds)cbTaxKind.EditValue;
                _item.SalePricePolicy = (Data.VO.Store.ItemVO.SalePricePolicies)cbSalePricePolicy.EditValue;

                _item.CommissionPrice = Convert.ToDecimal(tbCommissionPrice.Text);
                _item.CommissionKind = (Data.VO.RealEstate.RealEstateVO.ManagementRevenueKinds)cbCommissionKind.EditValue;
                _item.CommissionApply = cbCommissionApply.Checked;
                _item.TaxOnProfitSale = cbTaxOnProfitSale.Checked;
                _item.TaxOnProfitPurchase = cbTaxOnProfitPurchase.Checked;
                _item.IsPricePercentage = cbIsPricePercentage.Checked;
                _item.PricePercentage = Convert.ToDecimal(tbSalePricePercentage.Text);

                // Must run after the plain fields and before persisting, so that tax, account,
                // cost center and brand references the user blanked out go to the server as null.
                endEditSelectionTextBox();

                _item.PerpetualItemAccount = cbPerpetualItemAccount.Checked;
                _item.IsSpecialOfferEnable = cbIsSpecialOfferEnable.Checked;
                // `DateTime.MinValue` is treated as "no date": an unset picker gives `MinValue`
                // and is stored as null, while any real date is kept as it is.
                _item.SpecialFromDate = dtSpecialFromDate.DateTime == DateTime.MinValue ? null : dtSpecialFromDate.DateTime;
                _item.SpecialToDate = dtSpecialToDate.DateTime == DateTime.MinValue ? null : dtSpecialToDate.DateTime;
                _item.IsAutoInsertItem = cbIsAutoInsertItem.Checked;
                _item.ColorSpecialOffer = cbColorSpecialOffer.Checked;
                _item.HideSpecialOfferInInvoice = cbHideSpecialOfferInInvoice.Checked;
                _item.HideSpecialOfferInPrint = cbHideSpecialOfferInPrint.Checked;
                _item.SpecialOfferKind = (Data.VO.Store.ItemVO.SpecialOfferKinds)cbSpecialOfferKind.EditValue;
                _item.SpecialQuantityKind = (Data.VO.Store.ItemVO.SpecialQuantityKinds)cbSpecialQuantityKind.EditValue;
                _item.SpecialQuantity = Convert.ToDecimal(tbSpecialQuantity.Text);
                _item.Discount = tbDiscount.Text;

                _item.IsLoyaltyPointsEnabled = cbIsLoyaltyPointsEnabled.Checked;
                _item.EarnPoint = tbEarnPoint.Text.ToInt();

                _item.SalePriceFormula = tbSalePriceFormula.Text;
                _item.Markup = tbMarkup.Text;
                // The checkbox is mapped onto the two-state `ToggleOption` enum rather than stored
                // as a bool.
                _item.QuantityIsInteger = cbQuantityIsInteger.Checked ? CommonVO.ToggleOption.On : CommonVO.ToggleOption.Off;

                gvLinkedBarcode.CloseEditor();
                // The grid's own bound list is assigned, so rows added or edited in the linked
                // barcode grid are the ones sent with the item.
                _item.LinkedBarcodeList = (IList<LinkedBarcodeVO>)gcLinkedBarcode.DataSource;

                _item.EnableQRCode = cbEnableQRCode.Checked;
                gvQRCode.CloseEditor();
                _item.ItemQRList = (IList<ItemQRVO>)gcQRCode.DataSource;
                // Raw materials are replaced only for a manufacturing class. Rows with no item are
                // dropped, so three grid rows with one blank save two.
                if (_item.ItemClass?.IsManufacturing == true)
                    _item.ItemRaws = ((IList<Data.VO.Store.Manufacturing.ItemRawVO>)gcItemRaw.DataSource).Where(o => o.Item != null).ToList();

                _item.NonProfitItem = cbNonProfitItem.Checked;
                _item.IsConsignment = cbIsConsignment.Checked;

                // Lets a caller get an up-to-date `_item` from the form without saving or
                // reloading anything.
                if (isEndEditOnly)
                    return;
                // The inner catch reports save and reload failures separately, after all fields
                // have already been copied.
                try
                {
                    // The id is captured before `Persist` because an empty id at this point marks
                    // the item as new, and the branch below depends on that.
                    Guid itemId = _item.Id;
                    msg = await _fdm.Persist(_item);
                    // After a successful save the server copy replaces `_item` and `beginEdit`
                    // rebinds the form, so the controls show what was stored.
                    if (_item.Id != Guid.Empty)
                    {
                        _item = await _fdm.GetItemById(_item.Id);
                        await beginEdit();
                    }
                    AppHelper.ShowMessage(this, msg);
                    // For a new item, the saved item's group id is put in `AppHelper.Id` before
                    // `_item` is set to null. The order matters, because the group is read from
                    // the reloaded item. `beginEdit` then runs with no current item.
                    if (itemId == Guid.Empty)
                    {
                        currentObj = null;
                        AppHelper.Id = _item.ItemGroup.Id;
                        _item = null;
                        await beginEdit();
                    }
                }
                catch (Exception ex)
                {
                    AppHelper.ShowException(this, ex);
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Selecting a tax, account, cost center or brand sets the reference directly. This method
        /// only clears the references whose box text is now empty and leaves every non-empty one
        /// unchanged.
        /// </summary>
        private void endEditSelectionTextBox()
        {
            if (stbPurchaseTax.Text == "")
            {
                _item.PurchaseTax = null;
            }
            if (stbSaleTax.Text == "")
            {
                _item.SaleTax = null;
            }
            if (string.IsNullOrEmpty(stbCostAccount.Text))
            {
                _item.CostAccount = null;
            }
            if (string.IsNullOrEmpty(stbPurchaseAccount.Text))
            {
                _item.PurchaseAccount = null;
            }
            if (string.IsNullOrEmpty(stbSaleAccount.Text))
            {
                _item.SaleAccount = null;
            }
            if (string.IsNullOrEmpty(stbSaleReturnAccount.Text))
            {
                _item.SaleReturnAccount = null;
            }
            if (string.IsNullOrEmpty(stbStockAccount.Text))
            {
                _item.StockAccount = null;
            }
            if (string.IsNullOrEmpty(stbPurchaseReturnAccount.Text))
            {
                _item.PurchaseReturnAccount = null;
            }
            if (string.IsNullOrEmpty(stbCostCenter.Text))
            {
                _item.CostCenter = null;
            }
            if (string.IsNullOrEmpty(stbBrand.Text))
            {
                _item.Brand = null;
            }
        }

        private void stbGroup_SelectClick(object sender, EventArgs e)
        {
            // The modal dialog returns its choice through the static `AppHelper.Obj`, which is
            // read right after `ShowDialog` returns.
            new frmServerSelect(SearchKinds.ItemGroups).ShowDialog();

            // A cancelled dialog, or a result that is not a StoreVO, keeps the existing group.
            StoreVO group = AppHelper.Obj as StoreVO;

            if (group == null)
                return;
            _item.ItemGroup = group;

            // The box shows the group's full path from `getGroupFullPath`, not just the group
            // name.
            stbGroup.Text = getGroupFullPath(_item.ItemGroup);
        }

        private async void stbItemClass_SelectClick(object sender, EventArgs e)
        {
            new frmServerSelect(Data.VO.Commons.SearchKinds.ItemClasses).ShowDialog();
            // As with the group, ItemClass is kept when nothing is chosen.
            // Manufacturing details are refreshed only after a class is picked.
            ItemAttributeVO itemClass = AppHelper.Obj as ItemAttributeVO;
            if (itemClass == null)
                return;
            _item.ItemClass = itemClass;
            stbItemClass.Text = _item.ItemClass.Name;

            // Manufacturing details depend on the class, so they are refreshed after `ItemClass`
            // changes; `EndEdit` later uses `IsManufacturing` to decide whether raw materials are
            // saved.
            await showManufacturing();
        }

        /// <summary>
        /// When the code box is left exactly empty, the item number is copied into it: leaving Code
        /// blank with Number "1005" gives Code "1005". Whitespace-only text is kept as it is.
        /// </summary>
        private void tbCode_Leave(object sender, EventArgs e)
        {
            if (tbCode.Text == "")
            {
                tbCode.Text = tbNumber.Text;
            }
        }

        /// <summary>
        /// One handler serves six account selectors and routes the choice by the control's designer
        /// `Name`. A cancelled selection returns null and changes nothing, and a sender whose name
        /// matches none of the six branches drops the chosen account.
        /// </summary>
        private void stbStockAccount_SelectClick(object sender, EventArgs e)
        {
            AccountVO account = (sender as WinButtonEdit).ShowEntitySelect<AccountVO>(SearchKinds.Accounts);
            if (account == null)
                return;
            if ((sender as WinButtonEdit).Name == "stbStockAccount")
            {
                _item.StockAccount = account;
            }
            else if ((sender as WinButtonEdit).Name == "stbPurchaseAccount")
            {
                _item.PurchaseAccount = account;
            }
            else if ((sender as WinButtonEdit).Name == "stbSaleAccount")
            {
                _item.SaleAccount = account;
            }
            else if ((sender as WinButtonEdit).Name == "stbCostAccount")
            {
                _item.CostAccount = account;
            }
            else if ((sender as WinButtonEdit).Name == "stbSaleReturnAccount")
            {
                _item.SaleReturnAccount = account;
            }
            else if ((sender as WinButtonEdit).Name == "stbPurchaseReturnAccount")
            {
                _item.PurchaseReturnAccount = account;
            }
        }

        /// <summary>
        /// The picked file is loaded as a bitmap, with the `true` argument applying embedded color
        /// management, and shown in `frmFile2`. It is then converted into `FileVO` content tied to
        /// `_item` and saved through `frmFile2.fileSave`.
        /// </summary>
        private async void btnImageAdd_Click(object sender, EventArgs e)
        {
            FileVO file = new FileVO();
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            // An OK result with an empty file name is ignored, so `Bitmap` is never given an empty
            // path.
            if (openFileDialog1.FileName == "")
                return;

            Image newImg = new Bitmap(openFileDialog1.FileName, true);

            frmFile2.pictureBox1.Image = newImg;
            file.ConvertToArrayContent(newImg, _item);
            await frmFile2.fileSave(file);
        }

        /// <summary>
        /// Builds the unit grid columns only while the view has two columns or fewer, so calling it
        /// again does not add duplicates. Captions for the current language and the data source are
        /// applied on every call.
        /// </summary>
        private void load_dgUnits()
        {
            if (gridViewItemUnit.Columns.Count <= 2)
            {
                // The byte counter gives each column a visible index in the order it is added,
                // from 0 for the unit code up to 13 for the billable flag.
                byte i = 0;
                GridColumn col = new GridColumn() { VisibleIndex = i++, Name = "Code", FieldName = "Unit.Code" };
                gridViewItemUnit.Columns.Add(col);
                col = new GridColumn() { VisibleIndex = i++, Name = "Code", FieldName = "Unit.Name" };
                gridViewItemUnit.Columns.Add(col);
                col = new GridColumn() { VisibleIndex = i++, Name = "ConversionRate", FieldName = "ConversionRate" };
                gridViewItemUnit.Columns.Add(col);
                col = new GridColumn() { VisibleIndex = i++, Name = "BarCode", FieldName = "BarCode" };
                gridViewItemUnit.Columns.Add(col);
                col = new GridColumn() { VisibleIndex = i++, Name = "SalePrice", FieldName = "SalePrice" };
                gridViewItemUnit.Columns.Add(col);
                col = new GridColumn() { VisibleIndex = i++, Name = "PurchasePrice", FieldName = "PurchasePrice" };
                gridViewItemUnit.Columns.Add(col);

                col = new GridColumn() { VisibleIndex = i++, Name = "Height", FieldName = "Height" };
                gridViewItemUnit.Columns.Add(col);
                col = new GridColumn() { VisibleIndex = i++, Name = "Width", FieldName = "Width" };
                gridViewItemUnit.Columns.Add(col);
                col = new GridColumn() { VisibleIndex = i++, Name = "Area", FieldName = "Area" };
                gridViewItemUnit.Columns.Add(col);
                col = new GridColumn() { VisibleIndex = i++, Name = "Shape", FieldName = "Shape" };
                gridViewItemUnit.Columns.Add(col);
                col = new GridColumn() { VisibleIndex = i++, Name = "ForGiftQuantity", FieldName = "ForGiftQuantity" };
                gridViewItemUnit.Columns.Add(col);
                col = new GridColumn() { VisibleIndex = i++, Name = "EntitleQuantity", FieldName = "EntitleQuantity" };
                gridViewItemUnit.Columns.Add(col);
                col = new GridColumn() { VisibleIndex = i++, Name = "Count", FieldName = "Count", Caption = Data.CommonMethods.HelperName.Count };
                // The count column hides zero values but still shows negative ones.
                col.AddDisplayFormat_HideZeroShowNegative();
                gridViewItemUnit.Columns.Add(col);
                col = new GridColumn() { VisibleIndex = i++, Name = "IsCustomerBillable", FieldName = "IsCustomerBillable", Caption = Data.CommonMethods.HelperName.IsCustomerBillable, };
                gridViewItemUnit.Columns.Add(col);


            }

            // Captions are looked up by field name, and `AppHelper.RightToLeft` picks the English
            // set or the right-to-left set; the count and billable columns keep the captions they
            // got from `HelperName`.
            if (!AppHelper.RightToLeft)
            {
                gridViewItemUnit.Columns["Unit.Code"].Caption = "Unit Code";
                gridViewItemUnit.Columns["Unit.Name"].Caption = "Unit Name";
                gridViewItemUnit.Columns["ConversionRate"].Caption = "Conversion Rate";
                gridViewItemUnit.Columns["BarCode"].Caption = "BarCode";
                gridViewItemUnit.Columns["SalePrice"].Caption = "Sale Price";
                gridViewItemUnit.Columns["PurchasePrice"].Caption = "Purchase Price";

                gridViewItemUnit.Columns["Height"].Caption = "Height";
                gridViewItemUnit.Columns["Width"].Caption = "Width";
                gridViewItemUnit.Columns["Area"].Caption = "Area";
                gridViewItemUnit.Columns["Shape"].Caption = "Shape";
                gridViewItemUnit.Columns["ForGiftQuantity"].Caption = "For Every";
                gridViewItemUnit.Columns["EntitleQuantity"].Caption = "Gift";
            }
            else
            {
                gridViewItemUnit.Columns["Unit.Code"].Caption = "كود";
                gridViewItemUnit.Columns["Unit.Name"].Caption = "الاسم";
                gridViewItemUnit.Columns["ConversionRate"].Caption = "عامل التجويل";
                gridViewItemUnit.Columns["BarCode"].Caption = "بار كود";
                gridViewItemUnit.Columns["SalePrice"].Caption = "سعر المبيع";
                gridViewItemUnit.Columns["PurchasePrice"].Caption = "سعر الشراء";

                gridViewItemUnit.Columns["Height"].Caption = "الارتفاع";
                gridViewItemUnit.Columns["Width"].Caption = "العرض";
                gridViewItemUnit.Columns["Area"].Caption = "المساحة";
                gridViewItemUnit.Columns["Shape"].Caption = "الشكل";
                gridViewItemUnit.Columns["ForGiftQuantity"].Caption = "لكل";
                gridViewItemUnit.Columns["EntitleQuantity"].Caption = "هدية";
            }
            // Formatting is applied after the captions and before the rows are bound.
            SetGridViewItemUnitFormating();
            // Units are shown in ascending conversion rate, so rates 12, 1 and 6 appear as 1, 6,
            // 12. The grid is bound to a new list, and when `Units` is null the earlier data
            // source is left in place.
            if (_item.Units != null)
            {
                gcItemUnit.DataSource = _item.Units.OrderBy(o => o.ConversionRate).ToList();
            }
        }
    }
}
