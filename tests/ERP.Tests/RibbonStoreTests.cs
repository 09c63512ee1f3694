using Data;
using Data.DAO.Store;
using Data.VO.Store;
using FDM.Store;
using Xunit;

namespace ERP.Tests;

/// <summary>The Stores, Point of Sale, Invoices Report and Manufacturing jobs open from the ribbon.</summary>
[Collection("database")]
public class RibbonStoreTests : IClassFixture<DatabaseFixture>, IDisposable
{
    public void Dispose() => AppBaseEntity.Instance.UserCurrentStatic = null;

    [Theory]
    [InlineData("frmStoreIndex", "frmStoreIndex")]
    [InlineData("frmItemGroup", "frmStoreIndex")]
    [InlineData("frmItemUnitIndex", "frmItemAttributeIndex")]
    [InlineData("frmItemSizeIndex", "frmItemAttributeIndex")]
    [InlineData("frmItemColorIndex", "frmItemAttributeIndex")]
    [InlineData("frmItemClassification", "frmItemAttributeIndex")]
    [InlineData("frmItemIndex", "frmItemIndex")]
    [InlineData("PricePlanList", "frmGradeFeeList")]
    [InlineData("frmShelfQuantity", "frmShelfQuantity")]
    [InlineData("frmOrderPropertyIndex", "frmOrderPropertyIndex")]
    [InlineData("frmOrderIndex", "frmOrderIndex")]
    [InlineData("frmOrderCanceledList", "frmOrderCanceledList")]
    [InlineData("frmOrderIndexDisplay", "frmOrderIndexDisplay")]
    [InlineData("frmDashboardOrders", "frmDashboardOrders")]
    [InlineData("frmOrderItemReport", "frmOrderItemStatus")]
    [InlineData("frmOrderWorksheet", "frmOrderWorksheet")]
    [InlineData("frmRequestTracking", "frmRequestTracking")]
    [InlineData("frmInvoicePropertyIndex", "frmInvoicePropertyIndex")]
    [InlineData("frmStockTransferPropertyIndex", "frmStockTransferPropertyIndex")]
    [InlineData("frmOrderItemStatus", "frmOrderItemStatus")]
    [InlineData("frmCashUpProperties", "frmCashUpProperties")]
    [InlineData("frmCashUpIndex", "frmCashUpIndex")]
    [InlineData("frmFloorPlan", "frmFloorPlan")]
    [InlineData("frmDiscountList", "frmDiscountList")]
    [InlineData("frmPaymentMachines", "frmPaymentMachines")]
    [InlineData("frmLoyaltyPointReport", "frmLoyaltyPointReport")]
    [InlineData("frmAppointmentList", "frmAppointmentList")]
    [InlineData("frmGeneralInventory", "frmGeneralInventory")]
    [InlineData("frmItemMovement", "frmItemMovement")]
    [InlineData("frmInvoiceIndex", "frmInvoiceIndex")]
    [InlineData("frmVoidedInvoiceItemList", "frmOrderItemStatus")]
    [InlineData("frmDashboardInvoices", "frmDashboardInvoices")]
    [InlineData("frmDashboardInventory", "frmDashboardInventory")]
    [InlineData("frmGeneralItemUnitsReport", "frmGeneralItemUnitsReport")]
    [InlineData("frmItemAnalysis", "frmItemAnalysis")]
    [InlineData("frmPerpetualInvoices", "frmPerpetualInvoices")]
    [InlineData("frmStockAdjustment", "frmStockAdjustment")]
    [InlineData("frmStockTransferIndex", "frmStockTransferIndex")]
    [InlineData("frmSerialNumberReport", "frmSerialNumberReport")]
    [InlineData("frmItemMovementDetails", "frmItemMovementDetails")]
    [InlineData("frmItemMovementSummary", "frmItemMovementSummary")]
    [InlineData("frmItemBalance", "frmItemBalance")]
    [InlineData("frmSubscriptionReport", "frmSubscriptionReport")]
    [InlineData("frmInvoiceVoucherReport", "frmInvoiceVoucherReport")]
    [InlineData("frmInvoiceOrderReport", "frmInvoiceOrderReport")]
    [InlineData("frmInvoiceAgingReport", "frmInvoiceAgingReport")]
    [InlineData("frmInvoicePaymentSummary", "frmInvoicePaymentSummary")]
    [InlineData("DeliveryNotesSource", "frmConvertedInvoice")]
    [InlineData("GoodsReceiptNoteSource", "frmConvertedInvoice")]
    [InlineData("frmItemExpiryDateReport", "frmItemExpiryDateReport")]
    [InlineData("frmManufacturingInvoice", "frmManufacturingInvoice")]
    [InlineData("frmManufacturingProperties", "frmManufacturingProperties")]
    [InlineData("frmManufacturingStageList", "frmManufacturingStageList")]
    [InlineData("frmRawItemReport", "frmRawItemReport")]
    [InlineData("frmManufacturingInvoiceList", "frmInvoiceIndex")]
    public void Opens(string formId, string screen) => Ribbon.Opens(formId, screen);

    /// <summary>The invoice and point-of-sale screens open on the stored property of their kind.</summary>
    [Theory]
    [InlineData("frmInvoiceSale", "frmInvoice", InvoiceVO.Kinds.Sales, false)]
    [InlineData("frmInvoicePurchase", "frmInvoice", InvoiceVO.Kinds.Purchases, false)]
    [InlineData("frmPointOfSale", "frmPointOfSale", InvoiceVO.Kinds.POS, false)]
    [InlineData("frmPointOfSaleTouch", "frmPointOfSaleTouch", InvoiceVO.Kinds.POS, true)]
    public void OpensOnProperty(string formId, string screen, InvoiceVO.Kinds kind, bool touch) => Ribbon.Opens(formId, screen, () =>
    {
        if (!new InvoicePropertiesDAO().GetBy("").GetAwaiter().GetResult().Any(o => o.InvoiceKind == kind && o.IsTouchScreen == touch))
            new InvoiceFDM().Persist(new InvoicePropertiesVO
            {
                LocalName = kind.ToString(), EnglishName = kind.ToString(), InvoiceKind = kind,
                IsPointOfSale = kind == InvoiceVO.Kinds.POS, IsTouchScreen = touch
            }).GetAwaiter().GetResult();
    });

    [Fact]
    public void StockTransfer() => Ribbon.Opens("frmStockTransfer", "frmStockTransfer", () =>
    {
        var transfers = new StockTransferFDM();
        var property = transfers.GetNew().GetAwaiter().GetResult();
        property.LocalName = property.EnglishName = "Transfer";
        transfers.Persist(property).GetAwaiter().GetResult();
    });
}
