/*
 * Creates invoice rows in the grid from a maintenance contract's orders or order request, and
 * repeats an invoice item across dated subscription periods. ContractInvoiceCreate picks the
 * source orders, turns them into one invoice and hands it to ContractInvoiceAdd.
 * InvoiceItemRepetition copies the focused grid item into the next rows, giving each copy a
 * consecutive date range.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer;
using AppServer.AppCode;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Data.VO;
using Data.VO.Maintenance;
using Data.VO.RealEstate;
using Data.VO.Settings;
using Data.VO.Store;
using Data.VO.Store.Manufacturing;
using FDM;
using FDM.Maintenance;
using FDM.Store;
using AccountsProj.Orders;
using System.Runtime.CompilerServices;
using WinControls;
using AppServer.BaseForm;
using AccountsProj.Store;
using Data;
using Data.VO.CRM;
using WinControls.DevExpressControls;
using static Data.VO.Store.InvoiceVO;

namespace AccountsProj.Common
{
    public partial class InvoiceHelper
    {
        public static async Task ContractInvoiceCreate(MaintenanceContractFDM fdm, MaintenanceContractVO maintenanceContract, GridView gvInvoices)
        {
            await fdm.ValidateForceOrder(maintenanceContract);

            // With no contract orders, the order request is the source, but only when it has
            // items. Otherwise nothing is added.
            if (maintenanceContract.ContractOrders == null || maintenanceContract.ContractOrders.Count == 0)
            {
                if (maintenanceContract.OrderRequest != null && maintenanceContract.OrderRequest.OrderItems.Count > 0)
                {
                    // Passing null as the order list makes the conversion use the contract itself
                    // rather than a selection.
                    InvoiceVO invoice = OrderHelper.ConvertOrderToInvoice_FromMaintenanceContract(ref maintenanceContract, true, null);
                    await ContractInvoiceAdd(maintenanceContract, gvInvoices, fdm, invoice);
                }
            }
            else if (maintenanceContract.ContractOrders.Count > 0)
            {
                IList<OrderVO> orders = new List<OrderVO>();
                fdm.GetMaintenanceContractOrders(maintenanceContract, ref orders);
                new frmOrderSelect().OrderSelectShow(OrderVO.OrderTypes.Sale, OrderVO.Kinds.Normal, OrderPropertiesVO.RequestTypes.None, orders, null);

                // AppHelper.Orders is read after the selection dialog. An empty list means nothing
                // was chosen, so no invoice is made.
                if (AppHelper.Orders.Count == 0)
                    return;

                InvoiceVO invoice = OrderHelper.ConvertOrderToInvoice_FromMaintenanceContract(ref maintenanceContract, true, AppHelper.Orders);
                await ContractInvoiceAdd(maintenanceContract, gvInvoices, fdm, invoice);
            }
        }

        public static async Task InvoiceItemRepetition(GridView gridViewInvoice, InvoiceFDM fdm)
        {
            // FocusedRowHandle is used directly as an index into the bound list, so row handles
            // must match list positions.
            InvoiceItemVO invoiceItem = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle];

            ItemRepetition itemRepetition = new ItemRepetition();
            itemRepetition.Customer = invoiceItem.Invoice.CustomerSupplier;
            itemRepetition.Item = invoiceItem.Item;
            itemRepetition.CostCenter = invoiceItem.CostCenter;

            decimal price = 0;
            // The price plan is only queried when customer, item and cost center are all set.
            if (invoiceItem.Invoice.CustomerSupplier != null && invoiceItem.Item != null && invoiceItem.CostCenter != null)
                price = await fdm.getItemPriceFromPricePlan(invoiceItem.Invoice.CustomerSupplier, invoiceItem.Item, invoiceItem.CostCenter);

            // A zero result, whether from the plan or from the skipped lookup, falls back to the
            // item's own price.
            if (price == 0)
                price = invoiceItem.ItemPrice;

            frmItemRepetition frm = new AppFormBase().ShowUsingFormDialog<frmItemRepetition>(itemRepetition);

            // Copies start at the index equal to the number of rows that have an item, so this
            // relies on filled rows coming before empty ones.
            int row = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Count(o => o.Item != null);
            DateTime fromDate = frm.repetition.From;
            DateTime toDate = frm.repetition.ToDate;

            // Example: with EveryDay 30 and Recurrence 3, the copies cover From to From+30,
            // From+30 to From+60, and From+60 to From+90. Each period's end equals the next
            // period's start.
            for (int i = 0; i < frm.repetition.Recurrence; i++)
            {
                InvoiceItemVO newItem = fdm.invoiceItemClone(invoiceItem);
                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[row] = newItem;

                InvoiceItemVO repeatedItem = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[row];
                repeatedItem.ItemPrice = price;
                if (repeatedItem.InvoiceItemSubscription == null)
                    repeatedItem.InvoiceItemSubscription = new InvoiceItemSubscriptionVO();

                repeatedItem.InvoiceItemSubscription.SubscriptionFromDate = fromDate;
                toDate = fromDate.AddDays((double)frm.repetition.EveryDay);
                repeatedItem.InvoiceItemSubscription.SubscriptionToDate = toDate;
                // The subscriber comes from the original item and is null when it has no
                // subscription.
                repeatedItem.InvoiceItemSubscription.Subscriber = invoiceItem.InvoiceItemSubscription?.Subscriber;

                fromDate = fromDate.AddDays((double)frm.repetition.EveryDay);
                // After a new grid row is added, row moves up by one so the next copy goes into
                // the following slot.
                AppInvoiceHelper.gridViewInvoiceAddNewRow(ref gridViewInvoice);
                row++;
            }
        }
    }
}
