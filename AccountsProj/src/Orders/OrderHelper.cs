/*
 * Serves the order screens with static helpers. They turn an order into a sales or purchase
 * invoice through the form its settings pick. They build the columns, captions, footers and
 * formats of the order index, worksheet, item-selection and entry grids, and they handle edits in
 * the entry grid. Cell handlers assume the grid's DataSource is an IList<OrderItemVO> indexed by
 * the focused row handle, and they write the chosen lookup object into that line. Order-creation
 * helpers put the request in AppHelper.Orders before opening frmOrder in import mode, then reload
 * the saved order by code, link it to its contract or lease and rebind the index grid.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using AccountsProj.PointOfSale;
using AccountsProj.Store;
using Data;
using Data.DAO.Accounts;
using Data.VO.Accounts;
using Data.VO.Store;
using DevExpress.Data;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using static AppServer.XtraGrid.GridHelper;
using Data.VO.Maintenance;
using FDM.Maintenance;
using Data.VO.RealEstate;
using FDM.RealEstate;
using Data.DAO.Settings;
using System.Drawing.Imaging;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Data.CommonMethods;
using System.Threading.Tasks;
using DevExpress.XtraNavBar;
using System.Runtime.ConstrainedExecution;
using Control = System.Windows.Forms.Control;
using DevExpress.XtraGrid;
using DevExpress.XtraCharts;
using System.Transactions;
using DevExpress.XtraBars;
using DevExpress.Utils;
using System.Net.Http.Headers;
using DevExpress.XtraPivotGrid;
using FDM.Accounts;
using FDM;
using DevExpress.XtraEditors.Controls;
using Data.VO.Reports;
using AccountsProj.Accounts;

namespace AccountsProj.Orders
{
    /// <summary>
    /// Holds only static methods and keeps no state of its own. What it changes lives outside it:
    /// AppHelper.Orders and the grids, lookups and forms that callers hand in and own.
    /// </summary>
    public class OrderHelper
    {
        #region ConvertOrderToInvoice
        /// <summary>
        /// Validates the order unless a list of orders is supplied, and throws for canceled or
        /// finished orders. It then opens the form that matches the order type and invoice
        /// settings. It returns the invoice held by the standard invoice form once InvoiceShow
        /// returns. It returns null for the point-of-sale routes and for order types other than
        /// sales and purchase. The _invoice field is read inside the using block, before the form
        /// is disposed. The order goes by ref, so the validation call receives the caller's own
        /// variable.
        /// </summary>
        public static InvoiceVO ConvertOrderToInvoice(ref OrderVO order, bool closeAfterSave = false, IList<OrderVO> orders = null, InvoicePropertiesVO invoiceProperty = null)
        {

            // A caller that passes a list of orders, such as the maintenance-contract path further
            // down, skips this per-order validation. The status check that follows still runs.
            if (orders == null)
            {
                AppInvoiceHelper.ConvertOrderToInvoiceValiditin(ref order);
            }

            // Runs after validation, so the status tested is the one the validation call left on
            // the order.
            if (order.Status == OrderVO.Statuses.Canceled || order.Status == OrderVO.Statuses.Finished)
            {
                throw new Exception($"The operation is not allowed: an order with the status '{order.Status}' cannot be converted into an invoice.");
            }

            // An invoice property passed in by the caller wins. Otherwise the order's own setting
            // is used, and a null here sends a sales order to the plain invoice branch below.
            if (invoiceProperty == null)
            {
                invoiceProperty = order.OrderProperty.InvoiceProperty;
            }

            // Only sales orders with a known invoice property can reach the point-of-sale forms.
            // The rest of this branch reads its flags from the object Unproxy returns.
            if (invoiceProperty != null && order.OrderType == OrderVO.OrderTypes.SalesOrder)
            {
                invoiceProperty = invoiceProperty.Unproxy();
                // Touch screen is tested before point of sale, so a property with both flags opens
                // the touch form. Neither point-of-sale route hands an invoice back, which is why
                // these routes return null.
                if (invoiceProperty.IsTouchScreen)
                {
                    new frmPointOfSaleTouch().ShowForm(invoiceProperty, Guid.Empty, true, order.OrderType);
                    return null;
                }
                if (invoiceProperty.IsPointOfSale)
                {
                    new frmPointOfSale().ShowForm(invoiceProperty, Guid.Empty, true, order.OrderType);
                    return null;
                }

                // Only this route forwards the order's branch to the invoice form. The other two
                // calls leave those trailing arguments at their defaults.
                using (frmInvoice frm = new frmInvoice())
                {
                    frm.InvoiceShow(InvoiceVO.Kinds.SalesInvoice, invoiceProperty, Guid.Empty, true, order.OrderType, false, false, true, null, null, order.Branch);
                    return frm._invoice;
                }
            }
            else if (order.OrderType == OrderVO.OrderTypes.SalesOrder)
            {
                using (frmInvoice frm = new frmInvoice())
                {
                    frm.InvoiceShow(InvoiceVO.Kinds.SalesInvoice, invoiceProperty, Guid.Empty, true, order.OrderType, false, false, true);
                    return frm._invoice;
                }
            }
            else if (order.OrderType == OrderVO.OrderTypes.PurchaseOrder)
            {
                using (frmInvoice frm = new frmInvoice())
                {
                    frm.InvoiceShow(InvoiceVO.Kinds.PurchaseInvoice, invoiceProperty, Guid.Empty, true, order.OrderType, false, false, true);
                    return frm._invoice;
                }
            }
            // Any other order type opens no form and yields null.
            return null;
        }
        #endregion

        #region OrderBtnOptions
        /// <summary>
        /// Converts the order open on a floor-plan table. Both the passed table and the order's own
        /// table object are set to Closing while ConvertOrderToInvoice runs. Afterwards both go
        /// back to the status saved beforehand unless the order is Closed. For example, a table
        /// saved with status S returns to S if the order is not Closed when the conversion returns.
        /// A null table ends the call at once.
        /// </summary>
        public static async Task ConvertOrderToInvoice_FromTable(FloorPlanVO floorPlan, FloorPlanFDM fdm)
        {
            if (floorPlan == null)
            {
                return;
            }
            // The saved status is taken from the table object that comes back with the order,
            // before anything changes it.
            OrderVO order = await fdm.GetOrderByFloorId(floorPlan.Id);
            FloorPlanVO.Statuses orginalState = order.FloorPlan.Status;
            // Both references are set because the table in hand and the one hanging off the order
            // can be separate objects.
            floorPlan.Status = order.FloorPlan.Status = FloorPlanVO.Statuses.Closing;
            var invoice = OrderHelper.ConvertOrderToInvoice(ref order);
            // The status is read after the call; since the order went by ref, this is whatever the
            // conversion left in the variable.
            if (order.Status != OrderVO.Statuses.Closed)
            {
                floorPlan.Status = order.FloorPlan.Status = orginalState;
            }
        }

        /// <summary>
        /// Applies the order property's post-save options in order: printing through POSHelper with
        /// the form passed along, then closing the form. This way the print is issued before the
        /// form goes away. Each step is skipped when its flag is off.
        /// </summary>
        public static async Task OptionsAfterSaving(Form thisForm, OrderVO order)
        {
            if (order.OrderProperty.PrintAfterSave)
            {
                await new POSHelper().OrderPrint(order, true, thisForm, false);
            }

            if (order.OrderProperty.CloseAfterSaving)
            {
                thisForm.Close();
            }
        }

        /// <summary>
        /// Replaces the unit of the focused order line with the unit picked in the lookup, then
        /// asks AppOrderHelper to re-price the line from the old unit to the new one. The editor
        /// value is the unit Id, because CreateOrderGrid sets the lookup's ValueMember to Id.
        /// Single throws unless exactly one unit in the lookup's list has that Id.
        /// </summary>
        public static async Task UnitLookUp_EditValueChanged(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit unitLookUp, DevExpress.XtraGrid.Views.Grid.GridView gvOrder, FDM.FDMBase fdm)
        {
            Guid unitId = new Guid(Convert.ToString(gvOrder.ActiveEditor.EditValue));

            ItemAttributeVO newUnit = ((IList<ItemAttributeVO>)unitLookUp.DataSource).Single(o => o.Id.Equals(unitId));
            // The previous unit is captured before the overwrite, because afterwards the line
            // holds only the new one and the re-pricing call needs both.
            ItemAttributeVO previousUnit = ((IList<OrderItemVO>)gvOrder.DataSource)[gvOrder.FocusedRowHandle].Unit;

            ((IList<OrderItemVO>)gvOrder.DataSource)[gvOrder.FocusedRowHandle].Unit = newUnit;
            await AppOrderHelper.SetItemPriceForSecondUnit(gvOrder, fdm, previousUnit, newUnit);
        }

        /// <summary>
        /// Deletes the focused order of the index grid. It casts the focused row to OrderVO, awaits
        /// the delete confirmation on it, then passes it to RemoveToRecycle and returns that call's
        /// string.
        /// </summary>
        public static async Task<string> OrderDelete(GridView gvOrderIndex, FDM.FDMBase fdm)
        {
            OrderVO order = (OrderVO)gvOrderIndex.GetRow(gvOrderIndex.FocusedRowHandle);
            await order.ShowDeleteConfirm();
            return await fdm.RemoveToRecycle(order);
        }

        /// <summary>
        /// Puts the picked warehouse on the focused order line. The editor value is parsed as the
        /// store Id and matched with Single, which throws unless exactly one store in the lookup's
        /// list carries it. Unlike the color handler, no UpdateCurrentRow follows.
        /// </summary>
        public static void StoreLookUp_EditValueChanged(ref GridView gvOrder, DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit storeLookUp)
        {
            // A cleared cell (no editor value) changes nothing.
            if (gvOrder.ActiveEditor?.EditValue == null)
                return;
            Guid storeId = new Guid(gvOrder.ActiveEditor.EditValue.ToString());
            StoreVO store = ((IList<StoreVO>)storeLookUp.DataSource).Single(o => o.Id.Equals(storeId));

            ((IList<OrderItemVO>)gvOrder.DataSource)[gvOrder.FocusedRowHandle].Store = store;
        }

        /// <summary>
        /// Puts the picked color on the focused order line. An entry whose Id is Guid.Empty clears
        /// the color to null instead of storing that entry. CreateOrderGrid places a blank
        /// ItemAttributeVO first in the color list, and when its Id is Guid.Empty, picking it lands
        /// in that branch.
        /// </summary>
        public static void ColorLookUp_EditValueChanged(ref GridView gvOrder, DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit colorLookUp)
        {
            Guid colorId = new Guid(gvOrder.ActiveEditor.EditValue.ToString());
            ItemAttributeVO color = ((IList<ItemAttributeVO>)colorLookUp.DataSource).Single(o => o.Id.Equals(colorId));

            if (color.Id == Guid.Empty)
            {
                ((IList<OrderItemVO>)gvOrder.DataSource)[gvOrder.FocusedRowHandle].ItemColor = null;
            }
            else
            {
                ((IList<OrderItemVO>)gvOrder.DataSource)[gvOrder.FocusedRowHandle].ItemColor = color;
            }
            // Commits the edited line so the grid shows the new color at once.
            gvOrder.UpdateCurrentRow();
        }

        /// <summary>
        /// Opens the focused order for editing. A negative handle means no data row is focused, and
        /// the call ends quietly. Any exception while opening is shown against the dashboard form
        /// rather than raised to the caller.
        /// </summary>
        public static async Task OrderEdit(GridView gvOrderIndex)
        {
            try
            {
                if (gvOrderIndex.FocusedRowHandle < 0)
                {
                    return;
                }

                await orderShow((OrderVO)gvOrderIndex.GetRow(gvOrderIndex.FocusedRowHandle));
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(AppHelper.GetDashBoardForm(), ex);
            }
        }
        #endregion

        /// <summary>
        /// Picks the form from the order's property: touch-screen properties get frmOrderTouch,
        /// which is awaited, and the rest get frmOrder. Both are told to load the order by its Id.
        /// </summary>
        public static async Task orderShow(OrderVO order)
        {
            if (order.OrderProperty.IsTouchScreen)
            {
                await new frmOrderTouch().OrderShow(order.OrderProperty, true, null, order.Id);
            }
            else
            {
                new frmOrder().OrderShow(order.Id, order.OrderProperty, true);
            }
        }

        /// <summary>
        /// Puts the picked cost center on the focused line, or null when the picked entry's Id is
        /// Guid.Empty. Single throws if the Id matches no entry or several.
        /// </summary>
        public static void CostCenterLookUp_EditValueChanged(ref GridView gvOrder, DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit costCenterLookUp)
        {
            Guid costCenterId = new Guid(gvOrder.ActiveEditor.EditValue.ToString());
            CostCenterVO costCenter = ((IList<CostCenterVO>)costCenterLookUp.DataSource).Single(o => o.Id.Equals(costCenterId));
            if (costCenter.Id != Guid.Empty)
                ((IList<OrderItemVO>)gvOrder.DataSource)[gvOrder.FocusedRowHandle].CostCenter = costCenter;
            else
                ((IList<OrderItemVO>)gvOrder.DataSource)[gvOrder.FocusedRowHandle].CostCenter = null;
        }

        /// <summary>
        /// Builds the order index grid. Columns, captions and formats are added only while the view
        /// has at most two columns, so calling this again on a built grid does not duplicate them.
        /// ReportSetting and the layout restore run on every call. The restore comes last, so a
        /// layout saved under formName overrides the defaults set here.
        /// </summary>
        public static void CreateOrderIndexGrid(ref GridView gvOrderIndex, string formName)
        {
            // The counter is a byte; it ends at 20 here, far below the 255 a byte can hold.
            byte count = 0;
            if (gvOrderIndex.Columns.Count <= 2)
            {

                // The code column carries a count footer, so the footer shows how many orders are
                // listed.
                GridColumn col = new GridColumn();

                col.VisibleIndex = count++;
                col.Name = "Code";
                col.FieldName = "Code";
                col.AddFooterSummary(DevExpress.Data.SummaryItemType.Count, ref gvOrderIndex);
                gvOrderIndex.Columns.Add(col);

                // This column takes visible index 2 directly and does not advance the counter, so
                // OrderDate, added next, still receives 1 and OrderTime receives 2.
                col = new GridColumn();
                col.VisibleIndex = 2;
                col.Name = "SpecialNumber";
                col.FieldName = "SpecialNumber";
                col.OptionsColumn.AllowEdit = false;
                gvOrderIndex.Columns.Add(col);

                col = new GridColumn();
                col.VisibleIndex = count++;
                col.Name = "OrderDate";
                col.FieldName = "OrderDate";
                gvOrderIndex.Columns.Add(col);

                col = new GridColumn();
                col.VisibleIndex = count++;
                col.Name = "OrderTime";
                col.FieldName = "OrderTime";
                // The time is shown with an AM/PM designator through the helper, and its caption
                // comes from HelperName rather than from the caption blocks below.
                col.AddTimeFormat_AMPM();
                col.Caption = HelperName.Time;
                gvOrderIndex.Columns.Add(col);

                // A dotted field name binds through the nested object, here the name of the
                // order's customer or supplier. The caption blocks below look the column up by
                // that full path.
                col = new GridColumn();
                col.VisibleIndex = count++;
                col.Name = "CustomerSupplier";
                col.FieldName = "CustomerSupplier.Name";
                gvOrderIndex.Columns.Add(col);

                // Added hidden, with its caption already set, so it needs no entry in the caption
                // blocks.
                col = new GridColumn();
                col.VisibleIndex = count++;
                col.Name = "CustomerSupplier.CellPhone";
                col.FieldName = "CustomerSupplier.CellPhone";
                col.Caption = HelperName.CellPhone;
                col.Visible = false;
                gvOrderIndex.Columns.Add(col);

                col = new GridColumn();
                col.VisibleIndex = count++;
                col.Name = "OrderTypeDescrption";
                col.FieldName = "OrderTypeDescrption";
                gvOrderIndex.Columns.Add(col);

                col = new GridColumn();
                col.VisibleIndex = count++;
                col.Name = "Status";
                col.FieldName = "Status";
                gvOrderIndex.Columns.Add(col);

                // The money columns from here on mostly get Sum footers, which add up the values
                // of all listed orders.
                col = new GridColumn();
                col.VisibleIndex = count++;
                col.Name = "OrderTotal";
                col.FieldName = "OrderTotal";
                col.OptionsColumn.AllowEdit = false;
                col.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderIndex);
                gvOrderIndex.Columns.Add(col);

                // Visible is set to false and later to true; the last assignment wins, so the
                // column ends up shown.
                col = new GridColumn();
                col.VisibleIndex = count++;
                col.Name = "TotalGross";
                col.FieldName = "TotalGross";
                col.OptionsColumn.AllowEdit = false;
                col.Visible = false;
                col.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderIndex);
                col.AddDisplayFormat_HideZeroShowNegative();
                col.Caption = HelperName.TotalGross;
                col.Visible = true;
                gvOrderIndex.Columns.Add(col);

                col = new GridColumn();
                col.VisibleIndex = count++;
                col.Name = "DiscountedMoney";
                col.FieldName = "DiscountedMoney";
                col.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderIndex);
                gvOrderIndex.Columns.Add(col);

                col = new GridColumn();
                col.VisibleIndex = count++;
                col.Name = "OrderTotalNet";
                col.FieldName = "OrderTotalNet";
                col.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderIndex);
                gvOrderIndex.Columns.Add(col);

                // The width is the best-fit width plus 25 pixels, taken before the column joins
                // the view.
                col = new GridColumn();
                col.VisibleIndex = count++;
                col.Name = "TotalNetExcludingTax";
                col.FieldName = "TotalNetExcludingTax";
                col.Width = col.GetBestWidth() + 25;
                col.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderIndex);
                gvOrderIndex.Columns.Add(col);

                col = new GridColumn();
                col.VisibleIndex = count++;
                col.Name = "TaxAmountTotal";
                col.FieldName = "TaxAmountTotal";
                col.OptionsColumn.AllowEdit = false;
                col.Width = col.GetBestWidth() + 25;
                col.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderIndex);
                gvOrderIndex.Columns.Add(col);

                col = new GridColumn();
                col.VisibleIndex = count++;
                col.Name = "CustomerSupplier.TaxNumber";
                col.FieldName = "CustomerSupplier.TaxNumber";
                col.BestFit();
                gvOrderIndex.Columns.Add(col);

                col = new GridColumn();
                col.VisibleIndex = count++;
                col.Name = "CostCenter";
                col.FieldName = "CostCenter.Name";
                gvOrderIndex.Columns.Add(col);

                col = new GridColumn();
                col.VisibleIndex = count++;
                col.Name = "OrderProperty";
                col.FieldName = "OrderProperty.Name";
                gvOrderIndex.Columns.Add(col);

                col = new GridColumn();
                col.VisibleIndex = count++;
                col.Name = "Shipping Address";
                col.FieldName = "ShippingAddress.Name";
                gvOrderIndex.Columns.Add(col);

                col = new GridColumn();
                col.VisibleIndex = count++;
                col.Name = "Representative";
                col.FieldName = "Representative.Name";
                gvOrderIndex.Columns.Add(col);

                col = new GridColumn();
                col.VisibleIndex = count++;
                col.Name = "UserEdited.Name";
                col.FieldName = "UserEdited.Name";
                col.Caption = HelperName.UserName;
                col.Visible = false;
                gvOrderIndex.Columns.Add(col);

                col = new GridColumn();
                col.VisibleIndex = count++;
                col.Name = "Note";
                col.FieldName = "Note";
                gvOrderIndex.Columns.Add(col);

                // Captions follow the layout direction and are looked up by field name, which is
                // why the keys are paths such as CostCenter.Name. Columns a branch does not name
                // keep the caption given above or the grid's default. For example, the
                // left-to-right branch does not touch ShippingAddress.Name or Representative.Name.
                if (!AppHelper.RightToLeft)
                {
                    gvOrderIndex.Columns["Code"].Caption = "Code";
                    gvOrderIndex.Columns["OrderDate"].Caption = "Date";
                    gvOrderIndex.Columns["Status"].Caption = "Status";
                    gvOrderIndex.Columns["CostCenter.Name"].Caption = "Cost Center";
                    gvOrderIndex.Columns["OrderTypeDescrption"].Caption = "Order Type";
                    gvOrderIndex.Columns["OrderTotal"].Caption = "Order Total";
                    gvOrderIndex.Columns["DiscountedMoney"].Caption = "Discounted Money";
                    gvOrderIndex.Columns["OrderTotalNet"].Caption = "Order Total Net";
                    gvOrderIndex.Columns["CustomerSupplier.Name"].Caption = "Client";
                    gvOrderIndex.Columns["OrderProperty.Name"].Caption = "Property";
                    gvOrderIndex.Columns["Note"].Caption = "Note";
                    gvOrderIndex.Columns["TotalNetExcludingTax"].Caption = "Excluding Tax Total Net";
                    gvOrderIndex.Columns["TaxAmountTotal"].Caption = "Tax Total";
                    gvOrderIndex.Columns["CustomerSupplier.TaxNumber"].Caption = "Tax Number";
                    gvOrderIndex.Columns["SpecialNumber"].Caption = "Special Number";
                }
                else
                {
                    gvOrderIndex.Columns["Code"].Caption = "كود";
                    gvOrderIndex.Columns["OrderDate"].Caption = "التاريخ";
                    gvOrderIndex.Columns["Status"].Caption = "الحالة";
                    gvOrderIndex.Columns["OrderTypeDescrption"].Caption = "النوع";
                    gvOrderIndex.Columns["OrderTotal"].Caption = "الاجمالي";
                    gvOrderIndex.Columns["DiscountedMoney"].Caption = "الخصم";
                    gvOrderIndex.Columns["OrderTotalNet"].Caption = "الاجمالي الصافي";
                    gvOrderIndex.Columns["CostCenter.Name"].Caption = "مركز الكلفة";
                    gvOrderIndex.Columns["CustomerSupplier.Name"].Caption = "على حساب";
                    gvOrderIndex.Columns["OrderProperty.Name"].Caption = "خصائص";
                    gvOrderIndex.Columns["Note"].Caption = "البيان";
                    gvOrderIndex.Columns["TotalNetExcludingTax"].Caption = "الاجمالي قبل الضريبة";
                    gvOrderIndex.Columns["TaxAmountTotal"].Caption = "إجمالي الضريبة";
                    gvOrderIndex.Columns["CustomerSupplier.TaxNumber"].Caption = "الرقم الضريبي";
                    gvOrderIndex.Columns["ShippingAddress.Name"].Caption = "عنوان الشحن";
                    gvOrderIndex.Columns["SpecialNumber"].Caption = "رقم خاص";
                    gvOrderIndex.Columns["Representative.Name"].Caption = "مندوب";
                }

                // Numeric formats are applied only when company settings are loaded, using
                // AppHelper.FractionDigitHideZeroShowNegative as the format string.
                if (Session.CompanySettings != null)
                {
                    gvOrderIndex.Columns["DiscountedMoney"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gvOrderIndex.Columns["DiscountedMoney"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

                    gvOrderIndex.Columns["OrderTotal"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gvOrderIndex.Columns["OrderTotal"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
                    gvOrderIndex.Columns["OrderTotalNet"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gvOrderIndex.Columns["OrderTotalNet"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
                    gvOrderIndex.Columns["TotalNetExcludingTax"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gvOrderIndex.Columns["TotalNetExcludingTax"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
                    gvOrderIndex.Columns["TaxAmountTotal"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gvOrderIndex.Columns["TaxAmountTotal"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
                }
            }
            // Runs even when the columns already existed, so report settings are reapplied before
            // the saved layout is restored.
            GridHelper.ReportSetting(gvOrderIndex);

            gvOrderIndex.RestoreLayoutFromXml(formName);
        }

        #region CreateOrder&Portation
        /// <summary>
        /// Builds the banded worksheet view and makes it the grid's main view. Auto width is turned
        /// off so the fixed 150-pixel widths set by CreateBand hold and the grid scrolls sideways.
        /// Columns follow the same at-most-two-columns guard as the index grid. The three bands,
        /// the report settings and the layout restore are built on every call.
        /// </summary>
        public static void CreateOrderWorksheetGrid(ref DevExpress.XtraGrid.GridControl gcWorksheet, ref DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView, string formName)
        {
            bandedGridView.OptionsView.ColumnAutoWidth = false;
            gcWorksheet.MainView = bandedGridView;
            byte count = 0;

            #region Columns
            // Adds 41 columns: 13 supplier and item details, then seven each of sales quantities,
            // sales quantity dates, sales weeks and weekly quantities.
            if (bandedGridView.Columns.Count <= 2)
            {
                DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "Supplier";
                col.FieldName = "Supplier.Name";
                col.Caption = HelperName.Supplier;
                bandedGridView.Columns.Add(col);
              
                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "Supplier.Code";
                col.FieldName = "Supplier.Code";
                col.Caption = HelperName.SupplierCode;
                bandedGridView.Columns.Add(col);
                
                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "Supplier.Classification.Name";
                col.FieldName = "Supplier.Classification.Name";
                col.Caption = HelperName.Classification;
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "ItemGroup";
                col.FieldName = "ItemGroup.Name";
                col.Caption = HelperName.GroupName;
                col.OptionsColumn.AllowEdit = false;
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "Item.Code";
                col.FieldName = "Item.Code";
                col.Caption = HelperName.ItemCode;
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "Item.Name";
                col.FieldName = "Item.Name";
                col.Caption = HelperName.ItemName;
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "PendingQuantity";
                col.FieldName = "PendingQuantity";
                col.Caption = HelperName.PendingQuantity;
                col.AddDisplayFormat_ShowZeroShowNegative();
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "ActualBalance";
                col.FieldName = "ActualBalance";
                // The caption is assigned twice; the second value, BalanceCaption, is the one that
                // shows.
                col.Caption = HelperName.BalanceName;
                col.AddDisplayFormat_ShowZeroShowNegative();
                col.Caption = HelperName.BalanceCaption;
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "Unit.Name";
                col.FieldName = "Unit.Name";
                col.Caption = HelperName.UnitName;
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "MinimumOrderQuantity";
                col.FieldName = "MinimumOrderQuantity";
                col.Caption = HelperName.MinimumOrderQuantity;
                col.AddDisplayFormat_ShowZeroShowNegative();
                col.Caption = HelperName.MinimumOrderQuantity;
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "LastPurchaseQuantityDate";
                col.FieldName = "LastPurchaseQuantityDate";
                col.Caption = HelperName.LastPurchase;
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "SalesTotal";
                col.FieldName = "SalesTotal";
                col.Caption = HelperName.SaleTotal;
                col.AddDisplayFormat_HideZeroShowNegative();
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "ReorderQuantity";
                col.FieldName = "ReorderQuantity";
                col.Caption = HelperName.ReorderQuantity;
                col.AddDisplayFormat_HideZeroShowNegative();
                bandedGridView.Columns.Add(col);

                // Seven numbered sales-quantity columns follow. Each caption joins the quantity
                // label with its number, for example the label plus " 3". The bands below find
                // these columns by field name, not by Name.
                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "SalesQuantity1";
                col.FieldName = "SalesQuantity1";
                col.Caption = HelperName.Quantity + " 1";
                col.AddDisplayFormat_ShowZeroShowNegative();
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "SalesQuantity1";
                col.FieldName = "SalesQuantity2";
                col.Caption = HelperName.Quantity + " 2";
                col.AddDisplayFormat_ShowZeroShowNegative();
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "SalesQuantity1";
                col.FieldName = "SalesQuantity3";
                col.Caption = HelperName.Quantity + " 3";
                col.AddDisplayFormat_ShowZeroShowNegative();
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "SalesQuantity4";
                col.FieldName = "SalesQuantity4";
                col.Caption = HelperName.Quantity + " 4";
                col.AddDisplayFormat_ShowZeroShowNegative();
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "SalesQuantity5";
                col.FieldName = "SalesQuantity5";
                col.Caption = HelperName.Quantity + " 5";
                col.AddDisplayFormat_ShowZeroShowNegative();
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "SalesQuantity6";
                col.FieldName = "SalesQuantity6";
                col.Caption = HelperName.Quantity + " 6";
                col.AddDisplayFormat_ShowZeroShowNegative();
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "SalesQuantity7";
                col.FieldName = "SalesQuantity7";
                col.Caption = HelperName.Quantity + " 7";
                col.AddDisplayFormat_ShowZeroShowNegative();
                bandedGridView.Columns.Add(col);

                // The date, week and weekly-quantity columns from here on use literal captions
                // rather than HelperName labels.
                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "SalesQuantityDate1";
                col.FieldName = "SalesQuantityDate1";
                col.Caption = "SalesQuantityDate 1";
                col.AddDisplayFormat_ShowZeroShowNegative();
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "SalesQuantityDate2";
                col.FieldName = "SalesQuantityDate2";
                col.Caption = "SalesQuantityDate 2";
                col.AddDisplayFormat_ShowZeroShowNegative();
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "SalesQuantityDate3";
                col.FieldName = "SalesQuantityDate3";
                col.Caption = "SalesQuantityDate 3";
                col.AddDisplayFormat_ShowZeroShowNegative();
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "SalesQuantityDate4";
                col.FieldName = "SalesQuantityDate4";
                col.Caption = "SalesQuantityDate 4";
                col.AddDisplayFormat_ShowZeroShowNegative();
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "SalesQuantityDate5";
                col.FieldName = "SalesQuantityDate5";
                col.Caption = "SalesQuantityDate 5";
                col.AddDisplayFormat_ShowZeroShowNegative();
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "SalesQuantityDate6";
                col.FieldName = "SalesQuantityDate6";
                col.Caption = "SalesQuantityDate 6";
                col.AddDisplayFormat_ShowZeroShowNegative();
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "SalesQuantityDate7";
                col.FieldName = "SalesQuantityDate7";
                col.Caption = "SalesQuantityDate 7";
                col.AddDisplayFormat_ShowZeroShowNegative();
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "SalesWeek1";
                col.FieldName = "SalesWeek1";
                col.Caption = "SalesWeek1";
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "SalesWeek2";
                col.FieldName = "SalesWeek2";
                col.Caption = "SalesWeek2";
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "SalesWeek3";
                col.FieldName = "SalesWeek3";
                col.Caption = "SalesWeek3";
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "SalesWeek4";
                col.FieldName = "SalesWeek4";
                col.Caption = "SalesWeek4";
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "SalesWeek5";
                col.FieldName = "SalesWeek5";
                col.Caption = "SalesWeek5";
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "SalesWeek6";
                col.FieldName = "SalesWeek6";
                col.Caption = "SalesWeek6";
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "SalesWeek7";
                col.FieldName = "SalesWeek7";
                col.Caption = "SalesWeek7";
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "SalesWeekQuantity1";
                col.FieldName = "SalesWeekQuantity1";
                col.Caption = "SalesWeekQuantity1";
                col.AddDisplayFormat_ShowZeroShowNegative();
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "SalesWeekQuantity2";
                col.FieldName = "SalesWeekQuantity2";
                col.Caption = "SalesWeekQuantity2";
                col.AddDisplayFormat_ShowZeroShowNegative();
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "SalesWeekQuantity3";
                col.FieldName = "SalesWeekQuantity3";
                col.Caption = "SalesWeekQuantity3";
                col.AddDisplayFormat_ShowZeroShowNegative();
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "SalesWeekQuantity4";
                col.FieldName = "SalesWeekQuantity4";
                col.Caption = "SalesWeekQuantity4";
                col.AddDisplayFormat_ShowZeroShowNegative();
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "SalesWeekQuantity5";
                col.FieldName = "SalesWeekQuantity5";
                col.Caption = "SalesWeekQuantity5";
                col.AddDisplayFormat_ShowZeroShowNegative();
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "SalesWeekQuantity6";
                col.FieldName = "SalesWeekQuantity6";
                col.Caption = "SalesWeekQuantity6";
                col.AddDisplayFormat_ShowZeroShowNegative();
                bandedGridView.Columns.Add(col);

                col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
                col.VisibleIndex = count++;
                col.Name = "SalesWeekQuantity7";
                col.FieldName = "SalesWeekQuantity7";
                col.Caption = "SalesWeekQuantity7";
                col.AddDisplayFormat_ShowZeroShowNegative();
                bandedGridView.Columns.Add(col);
                #endregion
            }
            #region Bands

            // Bands pick their columns by field name through Columns[...]. The info band takes the
            // 13 detail columns, the date band SalesQuantity1 to 7, and the week band
            // SalesWeekQuantity1 to 7. The SalesQuantityDate and SalesWeek columns are not
            // assigned to any band here.
            CreateBand(bandedGridView, HelperName.Info, new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[]{
                bandedGridView.Columns["Supplier.Name"],
                bandedGridView.Columns["Supplier.Code"],
                bandedGridView.Columns["Supplier.Classification.Name"],
                bandedGridView.Columns["ItemGroup.Name"],
                bandedGridView.Columns["Item.Code"],
                bandedGridView.Columns["Item.Name"],
                bandedGridView.Columns["PendingQuantity"],
                bandedGridView.Columns["ActualBalance"],
                bandedGridView.Columns["Unit.Name"],
                bandedGridView.Columns["MinimumOrderQuantity"],
                bandedGridView.Columns["LastPurchaseQuantityDate"],
                bandedGridView.Columns["SalesTotal"],
                bandedGridView.Columns["ReorderQuantity"]});

            CreateBand(bandedGridView, HelperName.SalesHistoryDate, new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[]{
                bandedGridView.Columns["SalesQuantity1"],
                bandedGridView.Columns["SalesQuantity2"],
                bandedGridView.Columns["SalesQuantity3"],
                bandedGridView.Columns["SalesQuantity4"],
                bandedGridView.Columns["SalesQuantity5"],
                bandedGridView.Columns["SalesQuantity6"],
                bandedGridView.Columns["SalesQuantity7"]});

            CreateBand(bandedGridView, HelperName.SalesHistoryWeek, new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[]{
                bandedGridView.Columns["SalesWeekQuantity1"],
                bandedGridView.Columns["SalesWeekQuantity2"],
                bandedGridView.Columns["SalesWeekQuantity3"],
                bandedGridView.Columns["SalesWeekQuantity4"],
                bandedGridView.Columns["SalesWeekQuantity5"],
                bandedGridView.Columns["SalesWeekQuantity6"],
                bandedGridView.Columns["SalesWeekQuantity7"]});
            #endregion

            // Report settings and the saved layout for formName are applied after the bands exist,
            // so the restored layout can rearrange them.
            GridHelper.ReportSetting(bandedGridView);
            bandedGridView.RestoreLayoutFromXml(formName);
        }
        #endregion
        /// <summary>
        /// Adds a band with a bold header and moves each listed column into it at a fixed width of
        /// 150 pixels. Bands appear in the order they are added, so the info band comes first.
        /// </summary>
        static void CreateBand(DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView, string caption, DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] columns)
        {
            var band = bandedGridView.Bands.AddBand(caption);
            band.AppearanceHeader.FontStyleDelta = FontStyle.Bold;
            foreach (var col in columns)
            {
                col.Width = 150;
                band.Columns.Add(col);
            }
        }

        /// <summary>
        /// Builds the grid for picking order lines. There is no column guard: each call appends its
        /// 14 columns again, so the view should start empty. The auto-filter row is switched on at
        /// the end.
        /// </summary>
        public static void CreateOrderItemSelectGrid(ref GridView gvOrderItem, bool isMultiSelect)
        {
            int count = 0;

            // The check-box selection column is created in both modes but shown only for
            // multi-select, so the IsSelected binding exists either way.
            GridColumn col = new GridColumn();
            col.VisibleIndex = count++;
            col.Name = "IsSelected";
            col.FieldName = "IsSelected";
            DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit _CheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            col.ColumnEdit = _CheckEdit;
            col.Caption = HelperName.Select;
            col.Visible = isMultiSelect;
            gvOrderItem.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = count++;
            col.Name = "Item.CodeDisplay";
            col.FieldName = "Item.CodeDisplay";
            col.Caption = HelperName.Code;
            col.OptionsColumn.AllowEdit = false;
            gvOrderItem.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = count++;
            col.Name = "Item.Name";
            col.FieldName = "Item.Name";
            col.Caption = HelperName.Name;
            col.OptionsColumn.AllowEdit = false;
            gvOrderItem.Columns.Add(col);

            // Quantity gets a Sum footer, and so do the delivered and remaining quantities, which
            // are read-only.
            col = new GridColumn();
            col.VisibleIndex = count++;
            col.Name = "Quantity";
            col.FieldName = "Quantity";
            col.Caption = HelperName.Quantity;
            col.AddDisplayFormat_HideZeroShowNegative();
            col.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderItem);
            gvOrderItem.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = count++;
            col.Name = "QuantityDelivered";
            col.FieldName = "QuantityDelivered";
            col.Caption = HelperName.QuantityDelivered;
            col.OptionsColumn.AllowEdit = false;
            col.AddDisplayFormat_HideZeroShowNegative();
            col.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderItem);
            gvOrderItem.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = count++;
            col.Name = "QuantityLeft";
            col.FieldName = "QuantityLeft";
            col.Caption = HelperName.QuantityLeft;
            col.OptionsColumn.AllowEdit = false;
            col.AddDisplayFormat_HideZeroShowNegative();
            col.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderItem);
            gvOrderItem.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = count++;
            col.Name = "ItemPrice";
            col.FieldName = "ItemPrice";
            col.Caption = HelperName.PriceName;
            col.AddDisplayFormat_HideZeroShowNegative();
            gvOrderItem.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = count++;
            col.Name = "Unit.Name";
            col.FieldName = "Unit.Name";
            col.Caption = HelperName.UnitName;
            gvOrderItem.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = count++;
            col.Name = "TaxAmount";
            col.FieldName = "TaxAmount";
            col.Caption = HelperName.TaxAmount;
            col.AddDisplayFormat_HideZeroShowNegative();
            col.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderItem);
            gvOrderItem.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = count++;
            col.Name = "Discount";
            col.FieldName = "Discount";
            col.Caption = HelperName.DiscountName;
            col.AddDisplayFormat_HideZeroShowNegative();
            col.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderItem);
            gvOrderItem.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = count++;
            col.Name = "TotalNet";
            col.FieldName = "TotalNet";
            col.Caption = HelperName.TotalNetCaption;
            col.AddDisplayFormat_HideZeroShowNegative();
            col.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderItem);
            gvOrderItem.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = count++;
            col.Name = "Store.Name";
            col.FieldName = "Store.Name";
            col.Caption = HelperName.Store;
            gvOrderItem.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = count++;
            col.Name = "TotalNetDelivered";
            col.FieldName = "TotalNetDelivered";
            col.Caption = HelperName.TotalNetDelivered;
            col.AddDisplayFormat_HideZeroShowNegative();
            col.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderItem);
            gvOrderItem.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = count++;
            col.Name = "TotalNetLeft";
            col.FieldName = "TotalNetLeft";
            col.Caption = HelperName.TotalNetLeft;
            col.AddDisplayFormat_HideZeroShowNegative();
            col.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrderItem);
            gvOrderItem.Columns.Add(col);
            gvOrderItem.OptionsView.ShowAutoFilterRow = true;
        }
        /// <summary>
        /// Builds the editable order-entry grid and fills its lookups from a new OrderFDM. Columns
        /// are added without a guard, so the view should start empty. The unit, tax, store and
        /// color lookups use Id as value member, which is why the EditValueChanged handlers parse
        /// the editor value as a Guid. Tax columns show only for a taxable company, and
        /// EntitySetting can fix the store. The color list is loaded last with a blank first entry.
        /// </summary>
        public async static Task CreateOrderGrid(GridView gvOrder, bool _isTaxable, DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit unitLookUp, DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit taxLookUp, DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit storeLookUp, DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit colorLookUp, OrderPropertiesVO _orderProperty, TaxVO _taxDefualt, bool showSummary = false)
        {
            FDM.Store.OrderFDM fdm = new FDM.Store.OrderFDM();
            byte count = 0;
            string codeColumnName = "Code";
            string nameColumnName = "Name";
            // The header text of the Code and Name columns inside each lookup drop-down follows
            // the layout direction.
            if (AppHelper.RightToLeft)
            {
                codeColumnName = "كود";
                nameColumnName = "الاسم";
            }

            #region Columns
            // Named Code but bound to Item.CodeDisplay. The caption and format blocks below
            // address columns by field name, so they use Item.CodeDisplay.
            GridColumn gCol = new GridColumn();
            gCol.VisibleIndex = count++;
            gCol.Name = "Code";
            gCol.FieldName = "Item.CodeDisplay";
            gvOrder.Columns.Add(gCol);

            gCol = new GridColumn();
            gCol.VisibleIndex = count++;
            gCol.Name = "Name";
            gCol.FieldName = "Item.Name";
            gvOrder.Columns.Add(gCol);

            gCol = new GridColumn();
            gCol.VisibleIndex = count++;
            gCol.Name = "InputCode";
            gCol.FieldName = "InputCode";
            gCol.Caption = HelperName.InputCode;
            gvOrder.Columns.Add(gCol);

            // Footer sums on this grid are added only when showSummary is true, except for the
            // delivered and remaining totals near the end.
            gCol = new GridColumn();
            gCol.VisibleIndex = count++;
            gCol.Name = "Quantity";
            gCol.FieldName = "Quantity";
            if (showSummary)
                gCol.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrder);
            gvOrder.Columns.Add(gCol);

            gCol = new GridColumn();
            gCol.VisibleIndex = count++;
            gCol.Name = "ItemCost";
            gCol.FieldName = "ItemCost";
            gCol.Caption = HelperName.ItemCost;
            gvOrder.Columns.Add(gCol);

            gCol = new GridColumn();
            gCol.VisibleIndex = count++;
            gCol.Name = "ProfitCalculation";
            gCol.FieldName = "ProfitCalculation";
            gCol.Caption = HelperName.ProfitCalculation;
            gvOrder.Columns.Add(gCol);

            gCol = new GridColumn();
            gCol.VisibleIndex = count++;
            gCol.Name = "QuantityDelivered";
            gCol.FieldName = "QuantityDelivered";
            gCol.OptionsColumn.AllowEdit = false;
            gCol.AddDisplayFormat_HideZeroShowNegative();
            if (showSummary)
                gCol.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrder);
            gvOrder.Columns.Add(gCol);

            gCol = new GridColumn();
            gCol.VisibleIndex = count++;
            gCol.Name = "QuantityLeft";
            gCol.FieldName = "QuantityLeft";
            gCol.OptionsColumn.AllowEdit = false;
            gCol.AddDisplayFormat_HideZeroShowNegative();
            if (showSummary)
                gCol.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrder);
            gvOrder.Columns.Add(gCol);

            gCol = new GridColumn();
            gCol.VisibleIndex = count++;
            gCol.Name = "ItemPrice";
            gCol.FieldName = "ItemPrice";
            gCol.AddDisplayFormat_HideZeroShowNegative();
            gvOrder.Columns.Add(gCol);

            gCol = new GridColumn();
            gCol.VisibleIndex = count++;
            gCol.Name = "TaxedPrice";
            gCol.FieldName = "TaxedPrice";
            gCol.AddDisplayFormat_HideZeroShowNegative();
            gCol.Caption = HelperName.TaxedPrice;
            gvOrder.Columns.Add(gCol);

            gCol = new GridColumn();
            // The unit cell holds Unit.Id. AutoSearchColumnIndex 1 searches the Name column, the
            // second one added. The conversion-rate column shows two decimals, so 12 appears as
            // 12.00.
            gCol.VisibleIndex = count++;
            gCol.Name = "Unit";
            gCol.FieldName = "Unit.Id";
            unitLookUp.Name = "unitLookUp";
            unitLookUp.DisplayMember = "Name";
            unitLookUp.ValueMember = "Id";
            unitLookUp.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", 0, codeColumnName));
            unitLookUp.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 0, nameColumnName));
            unitLookUp.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ConversionRate", HelperName.ConversionRate, 0, FormatType.Numeric, "N2", true, DevExpress.Utils.HorzAlignment.Center));
            unitLookUp.NullText = "";
            // The unit list is loaded from packing-unit item attributes.
            unitLookUp.DataSource = await fdm.GetAttributeBy(ItemAttributeVO.Kinds.PackingUnit);
            gCol.ColumnEdit = unitLookUp;
            unitLookUp.AutoSearchColumnIndex = 1;
            gvOrder.Columns.Add(gCol);

            gCol = new GridColumn();
            gCol.VisibleIndex = count++;
            gCol.Name = "Unit.BarCode";
            gCol.FieldName = "Unit.BarCode";
            gCol.Caption = HelperName.UnitBarCode;
            gCol.OptionsColumn.AllowEdit = false;
            gvOrder.Columns.Add(gCol);

            gCol = new GridColumn();
            gCol.VisibleIndex = count++;
            gCol.Name = "Tax";
            gCol.FieldName = "Tax.Id";

            // The company setting replaces the flag passed in for the rest of this method. Only a
            // taxable company loads taxes for the order property's type.
            _isTaxable = await fdm.isCompanyTaxable();
            if (_isTaxable)
            {
                taxLookUp.DataSource = await fdm.GetTaxBy(_orderProperty.OrderType);
                // The first tax in that list becomes _taxDefualt. An empty or null list leaves the
                // parameter as it was passed.
                if (((IList<TaxVO>)taxLookUp.DataSource) != null && ((IList<TaxVO>)taxLookUp.DataSource).Count > 0)
                {
                    _taxDefualt = ((IList<TaxVO>)taxLookUp.DataSource)[0];
                }
            }
            // Tax columns are hidden, not removed, so the caption and format blocks below can
            // still find them by field name.
            gCol.Visible = _isTaxable;

            taxLookUp.Name = "taxLookUp";
            taxLookUp.DisplayMember = "Name";
            taxLookUp.ValueMember = "Id";
            taxLookUp.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", 0, codeColumnName));
            taxLookUp.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 0, nameColumnName));
            taxLookUp.NullText = "";

            gCol.ColumnEdit = taxLookUp;
            taxLookUp.AutoSearchColumnIndex = 1;
            gvOrder.Columns.Add(gCol);


            gCol = new GridColumn();
            gCol.VisibleIndex = count++;
            // Tax percentage and tax amount follow the same visibility as the tax column.
            gCol.Name = "PercentageTax";
            gCol.FieldName = "PercentageTax";
            gCol.Visible = _isTaxable;
            gCol.AddDisplayFormat_HideZeroShowNegative();
            if (showSummary)
                gCol.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrder);
            gvOrder.Columns.Add(gCol);

            gCol = new GridColumn();
            gCol.VisibleIndex = count++;
            gCol.Name = "TaxAmount";
            gCol.FieldName = "TaxAmount";
            gCol.Visible = _isTaxable;
            gCol.AddDisplayFormat_HideZeroShowNegative();
            if (showSummary)
                gCol.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrder);
            gvOrder.Columns.Add(gCol);

            gCol = new GridColumn();
            gCol.VisibleIndex = count++;
            gCol.Name = "Discount";
            gCol.FieldName = "Discount";
            gCol.AddDisplayFormat_HideZeroShowNegative();
            if (showSummary)
                gCol.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrder);
            gvOrder.Columns.Add(gCol);

            gCol = new GridColumn();
            gCol.VisibleIndex = count++;
            gCol.Name = "Total";
            gCol.FieldName = "Total";
            gCol.AddDisplayFormat_HideZeroShowNegative();
            if (showSummary)
                gCol.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrder);
            gvOrder.Columns.Add(gCol);

            // TotalGross takes visible index 7 directly and does not advance the counter.
            gCol = new GridColumn();
            gCol.VisibleIndex = 7;
            gCol.Name = "TotalGross";
            gCol.FieldName = "TotalGross";
            gCol.AddDisplayFormat_HideZeroShowNegative();
            if (showSummary)
                gCol.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrder);
            gvOrder.Columns.Add(gCol);

            gCol = new GridColumn();
            gCol.VisibleIndex = count++;
            gCol.Name = "TotalNet";
            gCol.FieldName = "TotalNet";
            gCol.AddDisplayFormat_HideZeroShowNegative();
            if (showSummary)
                gCol.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrder);
            gvOrder.Columns.Add(gCol);

            gCol = new GridColumn();
            gCol.VisibleIndex = count++;
            gCol.Name = "Store";
            gCol.FieldName = "Store.Id";

            // Editing the warehouse is blocked only when FixItemWarehouse equals true. The lookup
            // lists stores of the warehouse kind.
            gCol.OptionsColumn.AllowEdit = AppControl.EntitySetting.FixItemWarehouse != true;
            storeLookUp.DataSource = await fdm.GetStoreListBy(StoreVO.Kinds.Warehouse);
            storeLookUp.Name = "storeLookUp";
            storeLookUp.DisplayMember = "Name";
            storeLookUp.ValueMember = "Id";
            storeLookUp.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", 0, codeColumnName));
            storeLookUp.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 0, nameColumnName));
            storeLookUp.NullText = "";
            gCol.ColumnEdit = storeLookUp;
            gvOrder.Columns.Add(gCol);

            gCol = new GridColumn();
            gCol.VisibleIndex = count++;
            gCol.Name = "ItemColor";
            gCol.FieldName = "ItemColor.Id";
            colorLookUp.Name = "colorLookUp";
            colorLookUp.DisplayMember = "Name";
            colorLookUp.ValueMember = "Id";
            colorLookUp.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", 0, codeColumnName));
            colorLookUp.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 0, nameColumnName));
            colorLookUp.NullText = "";

            gCol.ColumnEdit = colorLookUp;
            colorLookUp.AutoSearchColumnIndex = 1;
            gvOrder.Columns.Add(gCol);

            gCol = new GridColumn();
            gCol.VisibleIndex = count++;
            gCol.Name = "ItemSize";
            gCol.FieldName = "ItemSize.Name";
            gvOrder.Columns.Add(gCol);

            // The cost-center search lookup is placed right after ItemSize's visible index. The
            // caption blocks expect it under the field CostCenter.Id.
            GridHelper.AddSearchLookUpEdit(gvOrder, GridHelper.GridViewKinds.Cost, await fdm.GetCostCenterAll(CostCenterVO.ObjectKinds.CostCenter), "CostCenter", gCol.VisibleIndex + 1, DevExpress.Utils.DefaultBoolean.False, "");


            gCol = new GridColumn();
            gCol.VisibleIndex = count++;
            gCol.Name = "Note";
            gCol.FieldName = "Note";
            gvOrder.Columns.Add(gCol);

            gCol = new GridColumn();
            gCol.VisibleIndex = count++;
            gCol.Name = "Reference";
            gCol.FieldName = "Reference";
            gCol.Caption = HelperName.Reference;
            gvOrder.Columns.Add(gCol);

            // These two columns always get Sum footers, whatever showSummary says.
            gCol = new GridColumn();
            gCol.VisibleIndex = count++;
            gCol.Name = "TotalNetDelivered";
            gCol.FieldName = "TotalNetDelivered";
            gCol.Caption = HelperName.TotalNetDelivered;
            gCol.AddDisplayFormat_HideZeroShowNegative();
            gCol.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrder);
            gvOrder.Columns.Add(gCol);

            gCol = new GridColumn();
            gCol.VisibleIndex = count++;
            gCol.Name = "TotalNetLeft";
            gCol.FieldName = "TotalNetLeft";
            gCol.Caption = HelperName.TotalNetLeft;
            gCol.AddDisplayFormat_HideZeroShowNegative();
            gCol.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvOrder);
            gvOrder.Columns.Add(gCol);

            // The last column shows the item photo, set up by AddItemPhoto.
            gCol = new GridColumn();
            gCol.VisibleIndex = count++;
            gCol.AddItemPhoto();
            gvOrder.Columns.Add(gCol);
            #endregion

            // Captions are keyed on field name, so every key here must match a column added above.
            // A missing key gives a null column, and setting its Caption would throw.
            if (!AppHelper.RightToLeft)
            {
                gvOrder.Columns["Item.CodeDisplay"].Caption = "Code";
                gvOrder.Columns["Item.Name"].Caption = "Description";
                gvOrder.Columns["Quantity"].Caption = "Quantity";
                gvOrder.Columns["QuantityDelivered"].Caption = "Quantity Delivered";
                
                gvOrder.Columns["QuantityLeft"].Caption = "Quantity Left";
                
                gvOrder.Columns["ItemPrice"].Caption = "Price";
                
                gvOrder.Columns["Unit.Id"].Caption = "Unit";
                gvOrder.Columns["Discount"].Caption = "Discount";
                
                gvOrder.Columns["Total"].Caption = "Total";
                gvOrder.Columns["Store.Id"].Caption = "Store";
                gvOrder.Columns["CostCenter.Id"].Caption = "CostCenter";
                gvOrder.Columns["Note"].Caption = "Note";
                gvOrder.Columns["ItemColor.Id"].Caption = "Color";
                gvOrder.Columns["ItemSize.Name"].Caption = "Size";
                gvOrder.Columns["Tax.Id"].Caption = "Tax";
                gvOrder.Columns["PercentageTax"].Caption = "Tax %";
                gvOrder.Columns["TaxAmount"].Caption = "Tax Amount";
                gvOrder.Columns["TotalNet"].Caption = "Total Net";
                gvOrder.Columns["TotalGross"].Caption = "Total Gross";
                   
            }
            else
            {
                gvOrder.Columns["Item.CodeDisplay"].Caption = "كود";
                gvOrder.Columns["Item.Name"].Caption = "اسم الماده";
                gvOrder.Columns["Quantity"].Caption = "الكمية";
                gvOrder.Columns["QuantityDelivered"].Caption = "الكمية المسلمة";
                
                gvOrder.Columns["QuantityLeft"].Caption = "الكمية المتبقية";
                
                gvOrder.Columns["ItemPrice"].Caption = "السعر";
                
                gvOrder.Columns["Unit.Id"].Caption = "الوحده";
                gvOrder.Columns["Discount"].Caption = "الخصم";
                
                gvOrder.Columns["Total"].Caption = "الاجمالي";
                gvOrder.Columns["Store.Id"].Caption = "المخزن";
                gvOrder.Columns["CostCenter.Id"].Caption = "مركز الكلفة";
                gvOrder.Columns["Note"].Caption = "البيان";
                gvOrder.Columns["ItemColor.Id"].Caption = "اللون";
                gvOrder.Columns["ItemSize.Name"].Caption = "الحجم";
                gvOrder.Columns["Tax.Id"].Caption = "الضريبة";
                gvOrder.Columns["PercentageTax"].Caption = "ضريبة %";
                gvOrder.Columns["TaxAmount"].Caption = "قيمة الضريبة";
                gvOrder.Columns["TotalNet"].Caption = "الصافي";
                gvOrder.Columns["TotalGross"].Caption = "اجمالي المبلغ";
                
            }

            // Money columns use the shared fraction format. The quantity columns use "n2", so
            // 1234.5 shows as 1,234.50 under an English culture.
            gvOrder.Columns["ItemPrice"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvOrder.Columns["ItemPrice"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gvOrder.Columns["Discount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvOrder.Columns["Discount"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gvOrder.Columns["Total"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvOrder.Columns["Total"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gvOrder.Columns["TotalGross"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvOrder.Columns["TotalGross"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gvOrder.Columns["TotalNet"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvOrder.Columns["TotalNet"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;


            gvOrder.Columns["Quantity"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvOrder.Columns["Quantity"].DisplayFormat.FormatString = "n2";


            gvOrder.Columns["QuantityDelivered"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvOrder.Columns["QuantityDelivered"].DisplayFormat.FormatString = "n2";


            gvOrder.Columns["QuantityLeft"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvOrder.Columns["QuantityLeft"].DisplayFormat.FormatString = "n2";

            gvOrder.Columns["PercentageTax"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvOrder.Columns["PercentageTax"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gvOrder.Columns["TaxAmount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvOrder.Columns["TaxAmount"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            // SetColumnsReadOnly runs first, then the view itself is made editable. Auto width is
            // turned off so columns keep their own widths.
            GridHelper.SetColumnsReadOnly(gvOrder);
            gvOrder.OptionsBehavior.Editable = true;
            gvOrder.OptionsView.ColumnAutoWidth = false;

            // A blank ItemAttributeVO is inserted first so the color drop-down offers an empty
            // choice ahead of the real colors.
            List<ItemAttributeVO> colors = (await fdm.GetItemAttribute(ItemAttributeVO.Kinds.Color)).ToList();
            colors.Insert(0, new ItemAttributeVO() { });
            colorLookUp.DataSource = colors;

        }
        /// <summary>
        /// Spreads an order-level discount over the lines. When discountCalac is true, the discount
        /// formula is evaluated against totalGross. For tax-inclusive discounts the result is then
        /// scaled by totalGross / orderTotal: a result of 10 with gross 100 and order total 115
        /// gives about 8.6957. When discountCalac is false, the incoming totalDiscount is reused.
        /// On the inclusive path, an orderTotal of zero throws DivideByZeroException.
        /// </summary>
        internal static void OrderFooterDiscount(bool IsDiscountInclusiveTax, OrderFDM fdm, ref GridView gvOrder, ref decimal totalDiscount, ref bool isStillCalculating, string orderDiscount, decimal totalGross, decimal orderTotal, bool discountCalac = true)
        {
            if (discountCalac)
            {
                if (IsDiscountInclusiveTax)
                {
                    totalDiscount = (decimal)fdm.FormulaCalculation(orderDiscount, totalGross);
                    totalDiscount = totalDiscount * (totalGross / orderTotal);
                }
                else
                {
                    totalDiscount = (decimal)fdm.FormulaCalculation(orderDiscount, totalGross);
                }
            }

            // Lines without an item are skipped. Each row handle is derived from the line's index
            // in the data source, because handles and list positions can differ once the view is
            // sorted or grouped.
            int i = 0;
            foreach (OrderItemVO item in ((IList<OrderItemVO>)gvOrder.DataSource).Where(o => o.Item != null).ToList())
            {
                // isStillCalculating stays true while the cells are written and is cleared after
                // the loop, including when no line qualifies.
                isStillCalculating = true;
                i = gvOrder.GetRowHandle(((IList<OrderItemVO>)gvOrder.DataSource).IndexOf(item));
                // Each line's discount is the factor times its TotalCost: a factor of 0.05 on a
                // TotalCost of 200 gives 10. decimal.Round rounds half to even, so 2.345 at two
                // places becomes 2.34. The same rounded value goes to Discount and
                // DiscountedMoney.
                decimal itemDiscount = totalDiscount * item.TotalCost;
                gvOrder.SetRowCellValue(i, gvOrder.Columns["Discount"], decimal.Round(itemDiscount, AppHelper.Fraction));
                gvOrder.SetRowCellValue(i, gvOrder.Columns["DiscountedMoney"], decimal.Round(itemDiscount, AppHelper.Fraction));
                i++;
            }

            isStillCalculating = false;
        }
        /// <summary>
        /// Gives deleted orders in the index grid a pink-to-red back color and struck-out text.
        /// Negative handles are not data rows and are left unstyled.
        /// </summary>
        public static void OrderIndex_RowStyle(RowStyleEventArgs e, ref GridView gvOrderIndex)
        {
            if (e.RowHandle < 0)
            {
                return;
            }
            Data.VO.Store.OrderVO order = (Data.VO.Store.OrderVO)gvOrderIndex.GetRow(e.RowHandle);
            if (order.IsDeleted)
            {
                e.Appearance.BackColor = Color.Pink;
                e.Appearance.BackColor2 = Color.Red;
                e.Appearance.Font = new Font(e.Appearance.Font, System.Drawing.FontStyle.Strikeout);
            }
        }

        /// <summary>
        /// Creates an order from a maintenance contract's order request. The request is placed
        /// alone in AppHelper.Orders before frmOrder opens in import mode with the contract's
        /// representative and branch. The saved order is then reloaded by code and property; if
        /// none is found, the method returns without linking or refreshing. Otherwise the order is
        /// linked to the contract and the contract is persisted, but only when fdm is a
        /// MaintenanceContractFDM.
        /// </summary>
        public static async Task OrderAdd(MaintenanceContractVO maintenanceContract, GridView gvOrderIndex, FDM.FDMBase fdm)
        {
            if (maintenanceContract.OrderRequest == null)
            {
                return;
            }

            // The order property of the contract's property wins; otherwise one is fetched for the
            // sales-order kind and the request's order type.
            OrderPropertiesVO orderProperty = maintenanceContract.MaintenanceContractProperty.OrderProperty;
            if (orderProperty == null)
            {
                orderProperty = await fdm.GetOrderProperty(OrderVO.Kinds.SalesOrder, maintenanceContract.OrderRequest.OrderType);
            }

            // A new list replaces any earlier one, so only this request is offered to the form.
            AppHelper.Orders = new List<OrderVO>();
            AppHelper.Orders.Add(maintenanceContract.OrderRequest);
            using (frmOrder form = new frmOrder())
            {
                form.OrderShow(Guid.Empty, orderProperty, true, importRequest: true, representative: maintenanceContract.Representative, branch: maintenanceContract.Branch);

                MaintenanceContractOrderVO maintenanceContractOrder = new MaintenanceContractOrderVO();
                // form._order is read after OrderShow returns, and the stored copy is looked up by
                // its code and property.
                OrderVO newOrder = await fdm.getOrderByCode(form._order.Code, form._order.OrderProperty);
                if (newOrder == null)
                {
                    return;
                }
                maintenanceContractOrder.MaintenanceOrder = newOrder;

                maintenanceContractOrder.MaintenanceContract = maintenanceContract;

                // The contract's link list is created on first use.
                if (maintenanceContract.ContractOrders == null)
                {
                    maintenanceContract.ContractOrders = new List<MaintenanceContractOrderVO>();
                }

                maintenanceContract.ContractOrders.Add(maintenanceContractOrder);

                MaintenanceContractFDM maintenanceContractFDM = fdm as MaintenanceContractFDM;
                if (maintenanceContractFDM != null)
                {
                    await maintenanceContractFDM.Persist(maintenanceContract);
                }
            }

            // A fresh list of every order the contract links to becomes the data source, followed
            // by RefreshData.
            gvOrderIndex.GridControl.DataSource = maintenanceContract.ContractOrders.Select(o => o.MaintenanceOrder).ToList();
            gvOrderIndex.RefreshData();
        }

        /// <summary>
        /// Follows the same flow for a lease. The request goes alone into AppHelper.Orders and
        /// frmOrder opens in import mode, without a representative or branch. The saved order is
        /// reloaded by code and linked through a LeaseOrderVO. The lease is persisted through its
        /// LeaseFDM before the grid is rebound to the lease's orders.
        /// </summary>
        public static async Task OrderAdd(LeaseVO lease, GridView gvOrderIndex, FDM.RealEstate.LeaseFDM fdm)
        {
            if (lease.OrderRequest == null)
            {
                return;
            }


            // The real-estate settings are read synchronously with GetAwaiter().GetResult(), so
            // this thread waits for the load. Their order property wins over the fetched fallback.
            OrderPropertiesVO orderProperty = new RealEstateSettingDAO().GetRealEstateSetting().GetAwaiter().GetResult().OrderProperty;
            if (orderProperty == null)
            {
                orderProperty = await fdm.GetOrderProperty(OrderVO.Kinds.SalesOrder, lease.OrderRequest.OrderType);
            }

            AppHelper.Orders = new List<OrderVO>();
            AppHelper.Orders.Add(lease.OrderRequest);
            using (frmOrder form = new frmOrder())
            {
                form.OrderShow(Guid.Empty, orderProperty, true, importRequest: true);

                LeaseOrderVO leaseOrder = new LeaseOrderVO();
                OrderVO newOrder = await fdm.getOrderByCode(form._order.Code, form._order.OrderProperty);
                if (newOrder == null)
                {
                    return;
                }
                leaseOrder.LeaseOrder = newOrder;

                leaseOrder.LeaseParent = lease;

                if (lease.LeaseOrders == null)
                {
                    lease.LeaseOrders = new List<LeaseOrderVO>();
                }

                lease.LeaseOrders.Add(leaseOrder);

                // Persisting needs no type check here, because fdm is already a LeaseFDM.
                await fdm.Persist(lease);
            }

            gvOrderIndex.GridControl.DataSource = lease.LeaseOrders.Select(o => o.LeaseOrder).ToList();
            gvOrderIndex.RefreshData();
        }

        /// <summary>
        /// Chooses the order to invoice from a maintenance contract: the first entry of the given
        /// list, or else the contract's order request. A missing representative is filled in from
        /// the contract. ConvertOrderToInvoice then runs with the contract's invoice property, and
        /// a non-null list makes it skip per-order validation.
        /// </summary>
        public static InvoiceVO ConvertOrderToInvoice_FromMaintenanceContract(ref MaintenanceContractVO maintenanceContract, bool closeAfterSave, IList<OrderVO> orders = null)
        {
            OrderVO order;
            if (orders != null)
            {
                order = orders[0];
            }
            else
            {
                order = maintenanceContract.OrderRequest;
            }
            if (order.Representative == null)
            {
                order.Representative = maintenanceContract.Representative;
            }
            InvoiceVO invoice = OrderHelper.ConvertOrderToInvoice(ref order, closeAfterSave, orders, maintenanceContract.MaintenanceContractProperty.InvoiceProperty);
            return invoice;
        }

        /// <summary>
        /// Applies the chosen tax to the focused line. Single throws if the Id is not in the
        /// lookup's list. A cleared cell (no editor value) changes nothing.
        /// </summary>
        public static void TaxLookUp_EditValueChanged(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit taxLookUp, ref GridView gvOrder, bool _isTaxable)
        {
            if (gvOrder.ActiveEditor?.EditValue == null)
                return;
            // The lookup's ValueMember is Id, so the editor value is the tax Id in text form,
            // which is parsed back into a Guid.
            Guid taxId = new Guid(gvOrder.ActiveEditor.EditValue.ToString());
            TaxVO tax = ((IList<TaxVO>)taxLookUp.DataSource).Single(o => o.Id == taxId);

            // The tax is applied to the line at the focused row handle.
            InsertTax(ref gvOrder, tax, gvOrder.FocusedRowHandle, _isTaxable);
        }

        /// <summary>
        /// Puts a tax and its percentage on the focused line and commits the row. Nothing changes
        /// when the company is not taxable or the line's item is tax-free, so such lines keep
        /// whatever tax they had. The line's Item must be set, since its TaxKind is read before
        /// anything else.
        /// </summary>
        public static void InsertTax(ref GridView gvOrder, TaxVO tax, int RowHandle, bool _isTaxable)
        {
            if (!_isTaxable || ((IList<OrderItemVO>)gvOrder.DataSource)[gvOrder.FocusedRowHandle].Item.TaxKind == ItemVO.TaxKinds.TaxFree)
            {
                return;
            }

            ((IList<OrderItemVO>)gvOrder.DataSource)[gvOrder.FocusedRowHandle].Tax = tax;
            ((IList<OrderItemVO>)gvOrder.DataSource)[gvOrder.FocusedRowHandle].PercentageTax = tax.PercentageTax;
            gvOrder.UpdateCurrentRow();
        }

        /// <summary>
        /// Lets the user pick one of the item's units from a tile form, only when the item has
        /// ShowUnits set. On a pick, the given row is focused, its unit is replaced and the price
        /// is recomputed with no previous unit. Focus then moves one row down, from row 3 to row 4
        /// for example. If no unit comes back, nothing changes.
        /// </summary>
        public static async Task ShowUnits(ItemVO item, GridView gvOrder, int rowHandle, OrderFDM fdm)
        {
            if (item == null || item.ShowUnits == false) { return; }

            using (frmAppSelectTile frm = new frmAppSelectTile())
            {
                frm.Show(frmAppSelectTile.EntityKind.Units, item);
                if (frm.itemtUnit != null)
                {
                    gvOrder.FocusedRowHandle = rowHandle;
                    ((IList<OrderItemVO>)gvOrder.DataSource)[gvOrder.FocusedRowHandle].Unit = frm.itemtUnit;
                    await AppOrderHelper.SetItemPriceForSecondUnit(gvOrder, fdm, null, frm.itemtUnit);
                    gvOrder.FocusedRowHandle = gvOrder.FocusedRowHandle + 1;
                }
            }
        }

        /// <summary>
        /// Rebuilds an order's lines from an invoice. The order's items are cleared first, so the
        /// invoice lines replace the old ones rather than add to them. The currency, customer or
        /// supplier, branch and client name are copied to the order. Each invoice line that has an
        /// item becomes a new OrderItemVO carrying its price, quantity, store, cost center, unit,
        /// attributes, tax, discount and gift and offer parents.
        /// </summary>
        public static void ConvertInvoiceItems_To_OrderItems(ref OrderVO order, InvoiceVO invoice)
        {
            order.OrderItems.Clear();
            order.Currency = invoice.Currency;
            order.CustomerSupplier = invoice.CustomerSupplier;
            order.Branch = invoice.Branch;
            order.ClientName = invoice.ClientName;

            // The filtered list is assigned back to the invoice, so the caller's invoice also
            // loses its lines without an item.
            invoice.InvoiceItems = invoice.InvoiceItems.Where(o => o.Item != null).ToList();

            foreach (InvoiceItemVO item in invoice.InvoiceItems)
            {
                OrderItemVO newItem = new OrderItemVO();
                newItem.Item = item.Item;
                newItem.ItemPrice = item.ItemPrice;
                newItem.Quantity = item.Quantity;
                newItem.Store = item.Store;
                newItem.CostCenter = item.CostCenter;
                newItem.Unit = item.Unit;
                newItem.ItemColor = item.ItemColor;
                newItem.ItemSize = item.ItemSize;

                newItem.Tax = item.Tax;
                newItem.TaxAmount = item.TaxAmount;
                newItem.ItemPriceIncludingTax = item.ItemPriceIncludingTax;
                newItem.PercentageTax = item.PercentageTax;
                newItem.Discount = item.Discount;
                newItem.DiscountedMoney = item.DiscountedMoney;
                newItem.ItemGiftParentRow = item.ItemGiftParentRow;
                newItem.itemSpecialOfferParent = item.itemSpecialOfferParent;


                order.OrderItems.Add(newItem);
            }
        }
    }
}
