/*
 * Sets up DevExpress grid views for invoice lines and for an item's raw-material rows.
 * AddInvoiceItemRawUnboundColumn adds a fixed set of columns and fills their lookup editors from
 * lists fetched through the FDM. Some editors get change handlers that read the value from the
 * view's active editor, and the price policy editor recalculates the focused row's price.
 * BindingInvoiceItemRawData hooks row colouring and footer drawing onto an invoice grid, and
 * CellValueChanged stops a manufacturing subscription item from sharing an invoice with other
 * rows. The grid views are held only by the handler closures.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.AppCode;
using Data;
using Data.CommonMethods;
using Data.VO.Settings;
using Data.VO.Store;
using Data.VO.Store.Manufacturing;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars.Navigation;
using WinControls.XtraGrid;
using FDM.Store;
using FDM.Store.Manufacturing;

namespace AccountsProj.Common
{
    public partial class InvoiceHelper
    {
        /// <summary>
        /// Adds twelve columns in the order Code, Name, Quantity, Unit, ConversionRate, ItemPrice,
        /// Store, PricePolicy, Total, Stage, ItemColor and ItemSize, each with a lookup or display
        /// format. The unit lookup comes from the caller, and the other lookups are created here,
        /// so the caller's repository item is configured in place.
        /// </summary>
        public static async Task AddInvoiceItemRawUnboundColumn(GridView gvItemRaw, ItemFDM fdm, RepositoryItemLookUpEdit unitLookUp)
        {
            // If the view already has two or more columns, the method returns without changes, so
            // repeat calls add no duplicate columns or handlers. A view with zero or one column
            // still gets the full set.
            if (gvItemRaw.Columns.Count > 1)
                return;

            #region Columns

            // Each column takes the current value and then increments it, so the twelve columns
            // get visible positions 1 through 12 in the order they are added.
            byte visibleIndex = 1;


            // Read once before any column is built; its QuantityFraction and ItemPriceFraction set
            // the digits shown in Quantity, ItemPrice and Total.
            var manufacturingSetting = await fdm.GetManufacturingSetting();
            #region Code
            GridColumn col = new GridColumn();
            col.VisibleIndex = visibleIndex++;
            col.Name = "Code";
            // A dotted field name binds to a nested property of the row object, here the Item's
            // CodeDisplay.
            col.FieldName = "Item.CodeDisplay";
            col.Caption = HelperName.ItemCode;
            gvItemRaw.Columns.Add(col);
            #endregion

            #region Name
            col = new GridColumn();
            col.VisibleIndex = visibleIndex++;
            col.Name = "Name";
            col.FieldName = "Item.Name";
            col.Caption = HelperName.ItemName;
            gvItemRaw.Columns.Add(col);
            #endregion

            #region Quantity
            col = new GridColumn();
            col.VisibleIndex = visibleIndex++;
            col.Name = "Quantity";
            col.FieldName = "Quantity";
            col.Caption = HelperName.Quantity;
            // A positive setting gives the digit count, so QuantityFraction 3 shows three
            // decimals. Zero or a negative value falls back to the parameterless default format.
            if (manufacturingSetting.QuantityFraction>0)
                col.AddDisplayFormat_HideZeroShowNegative(manufacturingSetting.QuantityFraction);
            else
                col.AddDisplayFormat_HideZeroShowNegative();

            col.AddFooterSummary(SummaryItemType.Sum, ref gvItemRaw);
            gvItemRaw.Columns.Add(col);
            #endregion

            #region Unit
            col = new GridColumn();
            col.VisibleIndex = visibleIndex++;
            col.Name = "Unit";
            // The cell holds the unit's Id, while the lookup shows its Name because ValueMember is
            // Id and DisplayMember is Name.
            col.FieldName = "Unit.Id";
            col.Caption = HelperName.UnitName;

            unitLookUp.DataSource = fdm.GetUnitAll();
            unitLookUp.Name = "unitLookUp";
            unitLookUp.DisplayMember = "Name";
            unitLookUp.ValueMember = "Id";
            unitLookUp.Columns.Add(new LookUpColumnInfo("Code", 0, HelperName.Code));
            unitLookUp.Columns.Add(new LookUpColumnInfo("Name", 0, HelperName.Name));
            // An empty NullText makes a row with no unit show a blank cell instead of placeholder
            // text.
            unitLookUp.NullText = string.Empty;
            col.ColumnEdit = unitLookUp;
            // The handlers below capture this view and read the edited value from its
            // ActiveEditor, not from the event sender.
            var view = gvItemRaw;
            unitLookUp.EditValueChanged += delegate
            {
                try
                {
                    var gridView = view;
                    // Reads the edited unit id only when the editor holds a value. Any exception,
                    // such as a null ActiveEditor when no editor is open, is caught and dropped so
                    // editing is not interrupted.
                    if (((DevExpress.XtraEditors.BaseEdit)view.ActiveEditor).EditValue is not null)
                    {
                        string unitId = ((DevExpress.XtraEditors.BaseEdit)view.ActiveEditor).EditValue.ToString();
                    }

                }
                catch (Exception)
                {

                }
            };
            // Index 1 is the Name column added above (Code is 0), so typing in the dropdown
            // searches by name.
            unitLookUp.AutoSearchColumnIndex = 1;
            gvItemRaw.Columns.Add(col);
            #endregion

            #region ConversionRate
            col = new GridColumn();
            col.VisibleIndex = visibleIndex++;
            col.Name = "ConversionRate";
            col.FieldName = "ConversionRate";
            col.Caption = HelperName.ConversionRate;
            col.AddDisplayFormat_HideZeroShowNegative();
            col.AddFooterSummary(SummaryItemType.Sum, ref gvItemRaw);
            gvItemRaw.Columns.Add(col);
            #endregion
            #region ItemPrice
            col = new GridColumn();
            col.VisibleIndex = visibleIndex++;
            col.Name = "ItemPrice";
            col.FieldName = "ItemPrice";
            col.Caption = HelperName.PriceName;
            if (manufacturingSetting.ItemPriceFraction>0)
                col.AddDisplayFormat_HideZeroShowNegative(manufacturingSetting.ItemPriceFraction);
            else
                col.AddDisplayFormat_HideZeroShowNegative();

            col.AddFooterSummary(SummaryItemType.Sum, ref gvItemRaw);
            gvItemRaw.Columns.Add(col);
            #endregion
            #region Store

            // Unlike the unit lookup, the store lookup is created fresh on each call that gets
            // past the column guard.
            RepositoryItemLookUpEdit storeLookUp = new RepositoryItemLookUpEdit();
            col = new GridColumn();
            col.VisibleIndex = visibleIndex++;
            col.Caption = HelperName.Store;
            col.Name = "Store";
            col.FieldName = "Store.Id";
            storeLookUp.Name = "storeLookUp";
            storeLookUp.DisplayMember = "Name";
            storeLookUp.ValueMember = "Id";
            storeLookUp.Columns.Add(new LookUpColumnInfo("Code", 0, HelperName.Code));
            storeLookUp.Columns.Add(new LookUpColumnInfo("Name", 0, HelperName.Name));
            storeLookUp.NullText = string.Empty;
            // Only stores of kind Stocks are offered, fetched with an empty string as the second
            // argument.
            storeLookUp.DataSource = await fdm.GetStoreAll(StoreVO.Kinds.Stocks, string.Empty);
            col.ColumnEdit = storeLookUp;
            // viewStage refers to the same grid view as view. Both names stand for gvItemRaw.
            var viewStage = gvItemRaw;
            storeLookUp.EditValueChanged += delegate
            {


                try
                {
                    var gridView = viewStage;
                    if (((DevExpress.XtraEditors.BaseEdit)viewStage.ActiveEditor).EditValue is not null)
                    {
                        // Negative row handles belong to group rows or the new-item row, which
                        // have no data row, so only real data rows are handled.
                        if (gridView.FocusedRowHandle >= 0)
                        {
                            string stageId = ((DevExpress.XtraEditors.BaseEdit)viewStage.ActiveEditor).EditValue.ToString();
                        }
                    }
                }
                catch (Exception)
                {

                }

            };

            storeLookUp.AutoSearchColumnIndex = 1;
            gvItemRaw.Columns.Add(col);
            #endregion
            #region   PricePolicy 
            var pricePolicyRep = new WinRepositoryItemLookUpEdit();
            // The editor is given the ItemRawVO.PricePolicies enum type as its source, so the cell
            // holds that policy's value.
            pricePolicyRep.DataSourceEnum(typeof(ItemRawVO.PricePolicies));
            col = new GridColumn();
            col.VisibleIndex = visibleIndex++;
            col.Name = "PricePolicy";
            col.FieldName = "PricePolicy";
            col.Caption = HelperName.PricePolicy;
            col.ColumnEdit = pricePolicyRep;
            pricePolicyRep.EditValueChanged += delegate
            {
                try
                {
                    var gridView = viewStage;
                    // The handler returns early when the editor is empty or its value does not
                    // parse as an integer. Any value that does parse triggers recalculation,
                    // because the parsed number is not compared with anything.
                    if (((DevExpress.XtraEditors.BaseEdit)viewStage.ActiveEditor).EditValue is null)
                    {
                        return;
                    }
                    if (!int.TryParse(((DevExpress.XtraEditors.BaseEdit)viewStage.ActiveEditor).EditValue.ToString(), out int PricePolicy))
                    {
                        return;
                    }
                    if (gridView.FocusedRowHandle >= 0)
                    {
                        // The only policy, Automatic, prices the focused row from its formula on
                        // the made item.
                        var row = (ItemRawVO)gridView.GetRow(gridView.FocusedRowHandle);
                        // The price is written through the grid onto the focused row's ItemPrice
                        // cell, so the view shows the new value. CalculateItemPriceFormula gets
                        // the row's parent item and its price formula.
                        gridView.SetFocusedRowCellValue(viewStage.Columns["ItemPrice"], CalculateItemPriceFormula(row.ItemParent, row.ItemPriceFormula));
                    }

                }
                catch (Exception)
                {

                }
            };
            // This column gets no AutoSearchColumnIndex, unlike the other lookup columns.
            gvItemRaw.Columns.Add(col);



            #endregion
            #region Total
            col = new GridColumn();
            col.VisibleIndex = visibleIndex++;
            col.Name = "Total";
            col.FieldName = "Total";
            col.Caption = HelperName.Total;
            // Total uses ItemPriceFraction rather than a setting of its own, so totals show the
            // same number of decimals as prices.
            if (manufacturingSetting.ItemPriceFraction>0)
                col.AddDisplayFormat_HideZeroShowNegative(manufacturingSetting.ItemPriceFraction);
            else
                col.AddDisplayFormat_HideZeroShowNegative();
            col.AddFooterSummary(SummaryItemType.Sum, ref gvItemRaw);
            gvItemRaw.Columns.Add(col);
            #endregion


            #region Stage
            col = new GridColumn();
            col.VisibleIndex = visibleIndex++;
            col.Name = "Stage";
            col.FieldName = "Stage.Id";
            col.Caption = HelperName.Stage;
            RepositoryItemLookUpEdit unitLookUpStage = new RepositoryItemLookUpEdit();


            var manufacturingStages = await fdm.GetManufacturingStageAll();
            // A blank ManufacturingStageVO is put first in the list, so the dropdown starts with
            // an empty entry for rows without a stage. The fetched list must accept Insert.
            manufacturingStages.Insert(0, new ManufacturingStageVO());
            unitLookUpStage.DataSource = manufacturingStages;
            unitLookUpStage.Name = "unitLookUpStage";
            unitLookUpStage.DisplayMember = "Name";
            unitLookUpStage.ValueMember = "Id";
            unitLookUpStage.Columns.Add(new LookUpColumnInfo("Code", 0, HelperName.Code));
            unitLookUpStage.Columns.Add(new LookUpColumnInfo("Name", 0, HelperName.Name));
            unitLookUpStage.NullText = string.Empty;
            col.ColumnEdit = unitLookUpStage;
            unitLookUpStage.EditValueChanged += delegate
            {
                try
                {
                    var gridView = view;
                    if (((DevExpress.XtraEditors.BaseEdit)view.ActiveEditor).EditValue is not null)
                    {
                        if (gridView.FocusedRowHandle >= 0)
                        {

                            string stageId = ((DevExpress.XtraEditors.BaseEdit)view.ActiveEditor).EditValue.ToString();

                        }
                    }
                }
                catch (Exception)
                {

                }
            };
            unitLookUpStage.AutoSearchColumnIndex = 1;
            gvItemRaw.Columns.Add(col);
            #endregion
            #region Color
            RepositoryItemLookUpEdit colorLookUp = new RepositoryItemLookUpEdit();
            col = new GridColumn();
            col.VisibleIndex = visibleIndex++;
            col.Caption = HelperName.ItemColorName;
            col.Name = "ItemColor";
            col.FieldName = "ItemColor.Id";
            colorLookUp.Name = "colorLookUp";
            colorLookUp.DisplayMember = "Name";
            colorLookUp.ValueMember = "Id";
            colorLookUp.Columns.Add(new LookUpColumnInfo("Code", 0, HelperName.Code));
            colorLookUp.Columns.Add(new LookUpColumnInfo("Name", 0, HelperName.Name));
            colorLookUp.NullText = string.Empty;
            // Colors and sizes come from the same GetItemAttribute call with a different kind,
            // Color here and Size below.
            var itemColor = await fdm.GetItemAttribute(ItemAttributeVO.Kinds.Color);
            colorLookUp.DataSource = itemColor;
            col.ColumnEdit = colorLookUp;
            colorLookUp.EditValueChanged += delegate
            {


                try
                {
                    var gridView = view;
                    if (((DevExpress.XtraEditors.BaseEdit)view.ActiveEditor).EditValue is not null)
                    {
                        if (gridView.FocusedRowHandle >= 0)
                        {


                            string colorId = ((DevExpress.XtraEditors.BaseEdit)view.ActiveEditor).EditValue.ToString();


                        }
                    }
                }
                catch (Exception)
                {

                }
            };
            colorLookUp.AutoSearchColumnIndex = 1;
            gvItemRaw.Columns.Add(col);
            #endregion
            #region size
            RepositoryItemLookUpEdit sizeLookUp = new RepositoryItemLookUpEdit();
            col = new GridColumn();
            col.VisibleIndex = visibleIndex++;
            col.Caption = HelperName.ItemSizeName;
            col.Name = "ItemSize";
            col.FieldName = "ItemSize.Id";
            sizeLookUp.Name = "sizeLookUp";
            sizeLookUp.DisplayMember = "Name";
            sizeLookUp.ValueMember = "Id";
            sizeLookUp.Columns.Add(new LookUpColumnInfo("Code", 0, HelperName.Code));
            sizeLookUp.Columns.Add(new LookUpColumnInfo("Name", 0, HelperName.Name));
            sizeLookUp.NullText = string.Empty;
            var itemSizeList = await fdm.GetItemAttribute(ItemAttributeVO.Kinds.Size);
            sizeLookUp.DataSource = itemSizeList;
            col.ColumnEdit = sizeLookUp;
            sizeLookUp.EditValueChanged += delegate
            {

                try
                {
                    var gridView = view;
                    if (((DevExpress.XtraEditors.BaseEdit)view.ActiveEditor).EditValue is not null)
                    {
                        if (gridView.FocusedRowHandle >= 0)
                        {
                            // The size handler follows the same pattern as the store, stage and
                            // color handlers: it reads the value only when the editor is not empty
                            // and a real data row has focus, and it drops any exception.
                            string sizeId = ((DevExpress.XtraEditors.BaseEdit)view.ActiveEditor).EditValue.ToString();
                        }
                    }
                }
                catch (Exception)
                {

                }

            };
            sizeLookUp.AutoSearchColumnIndex = 1;
            gvItemRaw.Columns.Add(col);
            #endregion



            #endregion
        }

        /// <summary>
        /// Attaches a RowStyle handler and a CustomDrawFooterCell handler to the invoice grid. Each
        /// call subscribes another copy of both, so it should run once per view. The settings, main
        /// store and default VAT tax are looked up first.
        /// </summary>
        public static async Task BindingInvoiceItemRawData(GridView gridViewInvoice, InvoiceFDM fdm,
            InvoiceVO invoice)
        {

            var _invoiceSettings = await fdm.GetInvoiceSetting(invoice.Kind);
            #region Main Data
            var _mainStore = fdm.GetMainStore(invoice.Kind);
            var _taxDefualt = fdm.GetTaxByType(Data.VO.Accounts.TaxVO.CalcKinds.Tax, Data.VO.Accounts.TaxVO.TaxKinds.VAT);
            _ = _invoiceSettings.Taxable;
            #endregion

            gridViewInvoice.RowStyle += delegate (object sender, RowStyleEventArgs e)
            {
                // RowStyle also fires for negative handles (group and new-item rows), which the
                // check below skips. A data row whose Item.Id cell is non-null gets the fixed
                // background colour.
                var view = (GridView)sender;
                var rowHandle = e.RowHandle;
                if (rowHandle >= 0)
                {
                    var itemSubscription = view.GetRowCellValue(rowHandle, view.Columns["Item.Id"]);
                    if (itemSubscription != null)
                        e.Appearance.BackColor = Color.FromArgb(0xFFFFC0);
                }
            };
            // Only the footer cell of the Item.Id column is redrawn. Its Count summary is shown as
            // an integer, so five rows display as 5 in the AppHelper number format.
            gridViewInvoice.CustomDrawFooterCell += delegate (object sender, FooterCellCustomDrawEventArgs e)
            {
                GridView view = sender as GridView;
                var column = view.Columns["Item.Id"];

                if (e.Column == column)
                {
                    var sum = view.GetColumnSummaryResult(SummaryItemType.Count, e.Column);
                    // When the column has no Count summary, the result is null and the default
                    // footer text is left alone.
                    if (sum != null)
                        e.Info.DisplayText = string.Format(AppHelper.FractionDigitHideZeroShowNegative, Convert.ToInt32(sum.SummaryValue));
                }
            };
        }

        /// <summary>
        /// Handles an invoice cell change and acts only on the Item.Id column when the new value is
        /// an ItemVO whose Purpose is ManufacturingSubscription.
        /// </summary>
        public static async Task CellValueChanged(CellValueChangedEventArgs e, GridView gridViewInvoice
       , InvoiceFDM fdm, InvoiceVO invoice)
        {

            var _invoiceSettings = await fdm.GetInvoiceSetting(invoice.Kind);
            #region Main Data
            var _mainStore = fdm.GetMainStore(invoice.Kind);
            var _taxDefualt = fdm.GetTaxByType(Data.VO.Accounts.TaxVO.CalcKinds.Tax, Data.VO.Accounts.TaxVO.TaxKinds.VAT);
            bool _isTaxable = _invoiceSettings.Taxable;
            #endregion



            #region Manufacturing

            #region Subscription


            if (e.Column.FieldName == "Item.Id" && e.Value is not null)
            {
                if (e.Value is ItemVO itemSubscription)
                {
                    if (itemSubscription.Purpose == ItemVO.PurposeEnum.ManufacturingSubscription)
                    {
                        // The grid's DataSource must implement IList, or the cast throws. With a
                        // count of 1 (the subscription row alone) the item is accepted, and with 2
                        // or more it is rejected.
                        if (gridViewInvoice.DataSource is not null && ((IList)gridViewInvoice.DataSource).Count > 1)
                        {
                            AppHelper.ShowMessage("Subscription: this item must be alone in the invoice");
                            // Clearing Item, Unit and CurrentBalance on the focused row undoes the
                            // choice. The return then skips any further processing of this change.
                            gridViewInvoice.SetFocusedRowCellValue("Item", null);
                            gridViewInvoice.SetFocusedRowCellValue("Unit", null);
                            gridViewInvoice.SetFocusedRowCellValue("CurrentBalance", null);
                            return;
                        }
                    }
                }
            }
            #endregion

            #endregion
        }


    }
}
