using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using AccountsProj.Store;
using Data;
using Data.CommonMethods;
using Data.DAO.Accounts;
using Data.DAO.Store;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Store;
using Data.VO.Store.StockTransfer;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FDM.Accounts;
using FDM.Store;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace ERP.Tests;

/// <summary>The Stores, Point of Sale, Invoices Report and Manufacturing jobs open from the ribbon.</summary>
[Collection("database")]
public class RibbonStoreTests : IClassFixture<DatabaseFixture>, IDisposable
{
    public void Dispose()
    {
        foreach (var form in Application.OpenForms.Cast<Form>().Reverse().ToList())
            form.Dispose();
        AppBaseEntity.Instance.UserCurrentStatic = null;
    }

    [Theory]
    [InlineData("frmItemGroup", "frmStoreIndex")]
    [InlineData("frmItemSizeIndex", "frmItemAttributeIndex")]
    [InlineData("frmItemColorIndex", "frmItemAttributeIndex")]
    [InlineData("frmItemClassification", "frmItemAttributeIndex")]
    [InlineData("frmDashboardOrders", "frmDashboardOrders")]
    [InlineData("frmOrderItemStatus", "frmOrderItemStatus")]
    public void Opens(string formId, string screen) => Ribbon.Opens(formId, screen);

    /// <summary>Opens the report from the ribbon after <paramref name="seed"/>, presses Refresh on its toolbar where one is named and waits until it <paramref name="shows"/> the seeded record.</summary>
    private static void Shows(string formId, string screen, Action seed, string? toolStrip, Func<Form, bool> shows, Action<Form>? filter = null) => Ribbon.Opens(formId, screen, seed, report =>
    {
        filter?.Invoke(report);
        if (toolStrip != null)
            UiSession.Press(report, toolStrip, "btnRefresh");
        UiSession.Until(() => shows(report));
    });

    [Fact]
    public void The_voided_invoice_item_list_shows_a_cancelled_line_of_a_sale()
    {
        InvoiceVO sale = null!;
        Shows("frmVoidedInvoiceItemList", "frmOrderItemStatus", () => sale = Saved(InvoiceVO.Kinds.Sales, NewItem("Voided item"), o => o.InvoiceItems[0].RowStatus = InvoiceItemVO.RowStatuses.Canceled),
            "tsOrderItemStatus", report => Lists<InvoiceItemVO>(report, "gcOrderItemStatus", o => o.Invoice.Id == sale.Id));
    }

    [Fact]
    public void The_invoices_dashboard_charts_the_kind_of_a_sale() =>
        Shows("frmDashboardInvoices", "frmDashboardInvoices", () => PostedSale("Charted item"), null, report =>
            Member(report, "chartByKind") is DevExpress.XtraCharts.ChartControl { DataSource: IList<AccountsProj.Store.Dashboard.frmDashboardInvoices.Figure> figures }
            && figures.Any(o => o.Name == InvoiceVO.Kinds.Sales.ToString() && o.TotalRecords > 0));

    [Fact]
    public void The_inventory_dashboard_counts_a_delivery_note_not_converted() =>
        Shows("frmDashboardInventory", "frmDashboardInventory", () => Saved(InvoiceVO.Kinds.DeliveryNote, NewItem("Noted item"), null), null, report =>
            Member(report, "chartDeliveryNoteByConvertStatus") is DevExpress.XtraCharts.ChartControl { DataSource: IList<InvoiceVO> slices } && slices.Sum(o => o.TotalRecords) > 0);

    /// <summary>The inventory dashboard saves its layout as it closes, so that a layout the user arranged is there when it opens again.</summary>
    [Fact]
    public void The_inventory_dashboard_saves_its_layout_on_closing()
    {
        var file = Path.GetDirectoryName(Application.ExecutablePath) + "\\XMLFormLayout\\frmDashboardInventory.xml";
        Ribbon.Opens("frmDashboardInventory", "frmDashboardInventory", () => File.Delete(file), dashboard =>
        {
            typeof(Form).GetMethod("OnFormClosing", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(dashboard, [new FormClosingEventArgs(CloseReason.UserClosing, false)]);
            Assert.True(File.Exists(file));
            File.Delete(file);
        });
    }

    [Fact]
    public void The_general_item_units_report_shows_the_item_of_a_purchase()
    {
        ItemVO item = null!;
        Shows("frmGeneralItemUnitsReport", "frmGeneralItemUnitsReport", () => Saved(InvoiceVO.Kinds.Purchases, item = NewItem("Unit report item"), null), "tsGeneralItemUnitsReport", report =>
            Member(report, "pivotGridControl1") is DevExpress.XtraPivotGrid.PivotGridControl { DataSource: IList<InvoiceItemMovementVO> rows } && rows.Any(o => o.Item?.Id == item.Id));
    }

    [Fact]
    public void The_item_analysis_shows_the_item_of_a_sale()
    {
        InvoiceVO sale = null!;
        Shows("frmItemAnalysis", "frmItemAnalysis", () => sale = PostedSale("Analysed item"), "tsItemAnalysis", report =>
            Lists<InvoiceItemMovementVO>(report, "gcGeneralInventory", o => o.Item?.Id == sale.InvoiceItems[0].Item.Id));
    }

    [Fact]
    public void The_perpetual_invoices_track_a_sale()
    {
        InvoiceVO sale = null!;
        Shows("frmPerpetualInvoices", "frmPerpetualInvoices", () => sale = Saved(InvoiceVO.Kinds.Sales, NewItem("Tracked item"), null), "tsPerpetualInvoices", report =>
            Lists<InvoiceVO>(report, "gcPerpetualInvoices", o => o.Id == sale.Id));
    }

    [Fact]
    public void A_stock_adjustment_saved_on_its_screen_brings_the_stock_to_the_count()
    {
        ItemVO item = null!;
        decimal Balance() => new InvoiceFDM().GetItemBalanceByStore(new InvoiceFDM.Search { Store = Stock().Store.Id, ItemIds = [item.Id] }).GetAwaiter().GetResult().Sum(o => o.MainQuantityBalance);
        Ribbon.Opens("frmStockAdjustment", "frmStockAdjustment", () =>
        {
            item = NewItem("Counted item");
            foreach (var kind in new[] { InvoiceVO.Kinds.Sales, InvoiceVO.Kinds.Purchases })
                Property(kind, TestAccounts.New(kind + " adjusted").GetAwaiter().GetResult(), TestAccounts.New(kind + " adjustment").GetAwaiter().GetResult());
        }, report =>
        {
            UiSession.Until(() => ((ToolStrip)Member(report, "tsGeneralInventory")).Items["btnSave"] != null);
            ((dynamic)Member(report, "cbStore")).EditValue = Stock().Store.Id;
            UiSession.Press(report, "tsGeneralInventory", "btnRefresh");
            UiSession.Until(() => Lists<InvoiceItemMovementVO>(report, "gcGeneralInventory", o => o.Item?.Id == item.Id));
            Row<InvoiceItemMovementVO>(report, "gcGeneralInventory", o => o.Item?.Id == item.Id)!.ActualItemBalance = 7;
            UiSession.Press(report, "tsGeneralInventory", "btnSave");
            UiSession.Until(() => Balance() == 7m);
        });
    }

    [Fact]
    public void The_stock_transfer_list_shows_a_saved_transfer()
    {
        StockTransferVO transfer = null!;
        Shows("frmStockTransferIndex", "frmStockTransferIndex", () => transfer = Transferred("Listed transfer item"), "tsStockTransferIndex", report =>
            Lists<StockTransferVO>(report, "gcStockTransferIndex", o => o.Id == transfer.Id));
    }

    [Fact]
    public void The_serial_number_report_shows_a_serial_received_on_a_purchase()
    {
        ItemVO item = null!;
        Shows("frmSerialNumberReport", "frmSerialNumberReport", () => Saved(InvoiceVO.Kinds.Purchases, item = NewItem("Serial item"), o =>
                o.InvoiceItems[0].ItemSerialNumbersIn = [new ItemSerialNumberVO { Item = item, SerialNumber = "SN-" + item.Code, InvoiceItemIn = o.InvoiceItems[0] }]),
            "tsSerialNumberReport", report => Lists<ItemSerialNumberVO>(report, "gcSerialNumberReport", o => o.SerialNumber == "SN-" + item.Code));
    }

    [Fact]
    public void The_subscription_report_shows_a_subscription_sold()
    {
        InvoiceVO sale = null!;
        Shows("frmSubscriptionReport", "frmSubscriptionReport", () =>
        {
            var item = NewItem("Subscribed item");
            sale = Saved(InvoiceVO.Kinds.Sales, item, o => o.InvoiceItems[0].InvoiceItemSubscription = new InvoiceItemSubscriptionVO
                { Item = item, InvoiceItem = o.InvoiceItems[0], SubscriptionFromDate = DateTime.Today, SubscriptionToDate = DateTime.Today.AddMonths(1), SubscriptionStatus = true });
        }, "tsItemInventory", report => Lists<InvoiceItemMovementVO>(report, "gcItemMovement", o => o.InvoiceItem?.Invoice?.Id == sale.Id));
    }

    /// <summary>The invoice voucher, order and aging reports show an unpaid sale.</summary>
    [Theory]
    [InlineData("frmInvoiceVoucherReport", "tsInvoiceVoucherReport")]
    [InlineData("frmInvoiceOrderReport", "tsfrmInvoiceOrderReport")]
    [InlineData("frmInvoiceAgingReport", "tsInvoiceVoucherReport")]
    public void An_invoice_report_shows_an_unpaid_sale(string formId, string toolStrip)
    {
        InvoiceVO sale = null!;
        Shows(formId, formId, () => sale = Saved(InvoiceVO.Kinds.Sales, NewItem(formId + " item"), null), toolStrip, report => Member(report, "pivotGridControl1") switch
        {
            DevExpress.XtraPivotGrid.PivotGridControl { DataSource: IList<InvoiceVoucherVO> rows } => rows.Any(o => o.Invoice?.Id == sale.Id),
            DevExpress.XtraPivotGrid.PivotGridControl { DataSource: IList<InvoiceItemVO> rows } => rows.Any(o => o.Id == sale.InvoiceItems[0].Id),
            _ => false,
        });
    }

    [Fact]
    public void The_invoice_payment_summary_shows_a_sale_not_paid()
    {
        InvoiceVO sale = null!;
        Shows("frmInvoicePaymentSummary", "frmInvoicePaymentSummary", () => sale = Saved(InvoiceVO.Kinds.Sales, NewItem("Not paid item"), null), "tsInvoiceVoucherReport",
            report => Lists<InvoiceVoucherReportVO>(report, "gcInvoicePaymentSummary", o => o.InvoiceId == sale.Id),
            report =>
            {
                ((dynamic)Member(report, "cbStatus")).EditValue = InvoiceVO.PaymentStatusReport.NotPaid;
                ((dynamic)Member(report, "cbDateSearch")).EditValue = InvoiceVoucherVO.DateSearch.InvoiceDate;
            });
    }

    /// <summary>A goods receipt note taken into a purchase invoice (as the invoice screen imports it) is listed as a source.</summary>
    [Fact]
    public void The_goods_receipt_notes_source_lists_a_note_converted_to_a_purchase()
    {
        InvoiceVO note = null!;
        Shows("GoodsReceiptNoteSource", "frmConvertedInvoice", () =>
        {
            var item = NewItem("Received item");
            note = Saved(InvoiceVO.Kinds.GoodsReceiptNote, item, null);
            Saved(InvoiceVO.Kinds.Purchases, item, purchase =>
            {
                note.GoodsReceiptNoteInvoiceSource = purchase;
                note.IsImported = true;
                purchase.GoodsReceiptNote.Add(note);
            });
        }, null, report => Member(report, "pivotGridControl1") is DevExpress.XtraPivotGrid.PivotGridControl { DataSource: IList<InvoiceVO> rows } && rows.Any(o => o.Id == note.Id));
    }

    [Fact]
    public void The_item_expiry_date_report_shows_a_batch_received_on_a_purchase()
    {
        InvoiceVO purchase = null!;
        Shows("frmItemExpiryDateReport", "frmItemExpiryDateReport", () => purchase = Saved(InvoiceVO.Kinds.Purchases, NewItem("Expiring item"), o =>
                o.InvoiceItems[0].ItemExpiryDateIn = new ItemExpiryDateInVO { ExpiryDate = DateTime.Today, QuantityLeft = 2 }), "tsAttendanceEmployeeReport",
            report => Member(report, "pivotGridControl1") is DevExpress.XtraPivotGrid.PivotGridControl { DataSource: IList<ItemExpiryDateInVO> rows }
                && rows.Any(o => o.Id == purchase.InvoiceItems[0].ItemExpiryDateIn.Id));
    }

    [Fact]
    public void The_raw_item_report_shows_the_raw_item_of_a_manufactured_item()
    {
        ItemVO raw = null!;
        Shows("frmRawItemReport", "frmRawItemReport", () =>
        {
            raw = NewItem("Raw item");
            var parent = NewItem("Made item");
            parent.ItemRaws = [new Data.VO.Store.Manufacturing.ItemRawVO { ItemParent = parent, Item = raw, Unit = raw.Units[0].Unit, Quantity = 2 }];
            new ItemFDM().Persist(parent).GetAwaiter().GetResult();
        }, "tsRawItemReport", report => Lists<Data.VO.Store.Manufacturing.ItemRawVO>(report, "gcRawItemReport", o => o.Item?.Id == raw.Id));
    }

    /// <summary>The item movement and its details report show the item of a sale.</summary>
    [Theory]
    [InlineData("frmItemMovement")]
    [InlineData("frmItemMovementDetails")]
    public void An_item_movement_report_shows_the_item_of_a_sale(string formId)
    {
        InvoiceVO sale = null!;
        Shows(formId, formId, () => sale = PostedSale(formId + " item"), "tsItemInventory", report =>
            Lists<InvoiceItemMovementVO>(report, "gcItemMovement", o => o.Item?.Code == sale.InvoiceItems[0].Item.Code));
    }

    /// <summary>The item movement report opened by another screen for a range months back (as the item movement summary opens it) shows and searches that range, so a sale of today is not listed.</summary>
    [Fact]
    public void The_item_movement_report_opened_for_a_past_range_searches_that_range()
    {
        var sale = PostedSale("Past moved item");
        var (from, to) = (DateTime.Today.AddMonths(-3), DateTime.Today.AddMonths(-2));
        Main();
        var report = new frmItemMovement();
        report.ShowForm(sale.InvoiceItems[0].Item, from, to, null!, new List<Guid>());
        UiSession.Until(() => Member(report, "gcItemMovement") is GridControl { DataSource: not null });
        Assert.Equal((from, to), (((DevExpress.XtraEditors.DateEdit)Member(report, "dtFrom")).DateTime, ((DevExpress.XtraEditors.DateEdit)Member(report, "dtToDate")).DateTime));
        Assert.False(Lists<InvoiceItemMovementVO>(report, "gcItemMovement", o => o.Item?.Code == sale.InvoiceItems[0].Item.Code));
    }

    /// <summary>A transfer of 4 of a new item from the main store to a new store, saved through the FDM layer as its screen saves it.</summary>
    private static StockTransferVO Transferred(string itemName)
    {
        var item = NewItem(itemName);
        var stores = new StoreFDM();
        var to = stores.GetNewStore(StoreVO.Kinds.Store).GetAwaiter().GetResult();
        to.LocalName = to.EnglishName = itemName + " store";
        stores.Persist(to).GetAwaiter().GetResult();
        var fdm = new StockTransferFDM();
        var property = fdm.GetNew().GetAwaiter().GetResult();
        property.LocalName = property.EnglishName = itemName;
        property.StoreTo = to;
        fdm.Persist(property).GetAwaiter().GetResult();
        var transfer = fdm.GetNewStockTransfer(Stock().Store, property).GetAwaiter().GetResult();
        transfer.TransferItems.Add(new StockTransferItemVO { Item = item, Unit = item.Units[0].Unit, Quantity = 4 });
        fdm.Persist(transfer).GetAwaiter().GetResult();
        return transfer;
    }

    /// <summary>The invoice and point-of-sale screens open on the stored property of their kind.</summary>
    [Theory]
    [InlineData("frmPointOfSaleTouch", "frmPointOfSaleTouch", InvoiceVO.Kinds.POS, true)]
    public void OpensOnProperty(string formId, string screen, InvoiceVO.Kinds kind, bool touch, Action<Form>? use = null) => Ribbon.Opens(formId, screen, () =>
    {
        if (!new InvoicePropertiesDAO().GetBy("").GetAwaiter().GetResult().Any(o => o.InvoiceKind == kind && o.IsTouchScreen == touch))
            new InvoiceFDM().Persist(new InvoicePropertiesVO
            {
                LocalName = kind.ToString(), EnglishName = kind.ToString(), InvoiceKind = kind,
                IsPointOfSale = kind == InvoiceVO.Kinds.POS, IsTouchScreen = touch
            }).GetAwaiter().GetResult();
    }, use);

    /// <summary>
    /// The point of sale's discount list with no discount stored: a click on the empty list picks nothing and closes it.
    /// </summary>
    [Fact]
    public void A_click_on_the_empty_discount_list_picks_nothing() => OpensOnProperty("frmPointOfSaleTouch", "frmPointOfSaleTouch", InvoiceVO.Kinds.POS, true, _ =>
    {
        Ribbon.Dialogs.Add("frmAppSelectTile");
        using var list = new AppServer.BaseForm.frmAppSelectTile();
        using var click = new Timer { Interval = 100 };
        click.Tick += (_, _) =>
        {
            click.Stop();
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(list.Controls.Find("gridControl1", true)[0], [EventArgs.Empty]);
        };
        click.Start();
        list.Show(AppServer.BaseForm.frmAppSelectTile.EntityKind.Discount);
        Assert.Null(list.discount);
    });

    [Fact]
    public void A_stock_transfer_of_one_line_saved_on_its_screen_moves_the_item_between_stores()
    {
        Main();
        var item = NewItem("Transfer item");
        var main = Stock().Store;
        var storeFdm = new StoreFDM();
        var second = storeFdm.GetNewStore(StoreVO.Kinds.Store).GetAwaiter().GetResult();
        second.LocalName = second.EnglishName = "Second store";
        storeFdm.Persist(second).GetAwaiter().GetResult();
        var transfers = new StockTransferFDM();
        var property = transfers.GetNew().GetAwaiter().GetResult();
        property.LocalName = property.EnglishName = "Transfer";
        property.StoreFrom = main;
        property.StoreTo = second;
        transfers.Persist(property).GetAwaiter().GetResult();
        var transfer = new frmStockTransfer();
        transfer.StockTransferShow(property);
        Enter(transfer, (GridView)Member(transfer, "gvStockTransfer"), "tsStockTransfer", item, 4, null);
        decimal Balance(StoreVO store) => new InvoiceFDM().GetItemBalanceByStore(new InvoiceFDM.Search { Store = store.Id, ItemIds = [item.Id] }).GetAwaiter().GetResult().Sum(o => o.MainQuantityBalance);
        Assert.Equal(6m, Balance(main));
        Assert.Equal(4m, Balance(second));
    }

    [Fact]
    public void The_store_list_adds_a_store_saved_on_its_item_screen()
    {
        frmStoreIndex._Kind = StoreVO.Kinds.Warehouse;
        var list = Open<frmStoreIndex>();
        Add<frmStoreItem>(list, "tsStore", "tsStore", item => Text(item, "tbCode") != "", item =>
        {
            Set(item, "tbEnglishName", "North store");
            Set(item, "tbLocalName", "المخزن الشمالي");
        });
        UiSession.Until(() => Lists<StoreVO>(list, "gcStore", o => o.EnglishName == "North store"));
        Assert.Contains(new StoreDAO().GetBy(StoreVO.Kinds.Store).GetAwaiter().GetResult(), o => o.EnglishName == "North store");
    }

    [Fact]
    public void The_unit_list_adds_a_unit_saved_on_its_item_screen()
    {
        frmItemAttributeIndex._Kind = ItemAttributeVO.Kinds.Unit;
        var list = Open<frmItemAttributeIndex>();
        Add<frmItemAttribute>(list, "tsItemAttributeIndex", "tsItemAttribute", item => Text(item, "tbCode") != "", item =>
        {
            Set(item, "tbEnglishName", "Box");
            Set(item, "tbLocalName", "صندوق");
        });
        UiSession.Until(() => Lists<ItemAttributeVO>(list, "gcItemAttribute", o => o.EnglishName == "Box"));
        Assert.Contains(new ItemAttributeDAO().GetBy(ItemAttributeVO.Kinds.Unit).GetAwaiter().GetResult(), o => o.EnglishName == "Box");
    }

    /// <summary>The item screen's class picker offers a class entered on the ribbon's Item Classification list, and the item keeps it.</summary>
    [Fact]
    public void The_item_list_adds_an_item_with_its_unit_and_a_class_from_the_item_classification_list_saved_on_its_item_screen()
    {
        var (_, group) = Stock();
        Ribbon.Opens("frmItemClassification", "frmItemAttributeIndex", null, classes =>
        {
            Ribbon.Dialogs.Add(nameof(frmItemAttribute));
            Add<frmItemAttribute>(classes, "tsItemAttributeIndex", "tsItemAttribute", item => Text(item, "tbCode") != "", item => Set(item, "tbLocalName", "قرطاسية"));
        });
        var stationery = new ItemAttributeDAO().GetBy(ItemAttributeVO.Kinds.ItemClass).GetAwaiter().GetResult().Single(o => o.LocalName == "قرطاسية");
        var list = Open<frmItemIndex>();
        var tree = (DevExpress.XtraTreeList.TreeList)list.Controls.Find("tvItemList", true)[0];
        UiSession.Until(() => tree.AllNodes().Any(o => (tree.GetDataRecordByNode(o) as StoreVO)?.Id == group.Id));
        tree.FocusedNode = tree.AllNodes().First(o => (tree.GetDataRecordByNode(o) as StoreVO)?.Id == group.Id);
        Add<frmItem>(list, "tsItemIndex", "tsItem", item => Text(item, "tbCode") != "", item =>
        {
            Set(item, "tbEnglishName", "Pencil");
            Set(item, "tbLocalName", "قلم رصاص");
            Pick(item.Controls.Find("stbItemClass", true)[0], stationery.Id);
        });
        UiSession.Until(() => Row<ItemVO>(list, "gcItems", o => o.EnglishName == "Pencil") != null);
        var saved = new ItemDAO().GetBy(Row<ItemVO>(list, "gcItems", o => o.EnglishName == "Pencil")!.Id).GetAwaiter().GetResult();
        Assert.Equal(group.Id, saved.ItemGroup.Id);
        Assert.NotEmpty(saved.Units);
        Assert.Equal(stationery.Id, saved.ItemClass.Id);
    }

    /// <summary>An item of a class entered on the ribbon's Item Classification list moves stock: a purchase of 2 brings it from 10 to 12.</summary>
    [Fact]
    public void An_item_of_a_class_entered_on_the_item_classification_list_is_brought_into_stock_by_a_purchase()
    {
        var item = NewItem("Classed item");
        Ribbon.Opens("frmItemClassification", "frmItemAttributeIndex", null, classes =>
        {
            Ribbon.Dialogs.Add(nameof(frmItemAttribute));
            Add<frmItemAttribute>(classes, "tsItemAttributeIndex", "tsItemAttribute", o => Text(o, "tbCode") != "", o => Set(o, "tbLocalName", "أدوات"));
        });
        item.ItemClass = new ItemAttributeDAO().GetBy(ItemAttributeVO.Kinds.ItemClass).GetAwaiter().GetResult().Single(o => o.LocalName == "أدوات");
        new ItemFDM().Persist(item).GetAwaiter().GetResult();
        Saved(InvoiceVO.Kinds.Purchases, item, null);
        Assert.Equal(12m, Balance(item));
    }

    [Fact]
    public void The_price_plan_list_adds_a_plan_pricing_an_item_saved_on_its_screen()
    {
        var item = NewItem("Priced item");
        var list = Open<AppServer.Commons.School.frmGradeFeeList>();
        Add<AppServer.Commons.School.frmGradeFee>(list, "tsGradeFeeList", "tsGradeFee", plan => Text(plan, "tbCode") != "", plan =>
        {
            Set(plan, "tbEnglishName", "Wholesale");
            Set(plan, "tbLocalName", "جملة");
            var view = (GridView)Member(plan, "gvGradeFeeItem");
            UiSession.Until(() => view.DataSource is IList { Count: > 0 });
            view.FocusedRowHandle = 0;
            view.FocusedColumn = view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().First(o => o.Name == "Code");
            view.ShowEditor();
            view.EditingValue = item.Code;
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(view.ActiveEditor, [new KeyEventArgs(Keys.Enter)]);
            UiSession.Until(() => (view.GetRow(0) as Data.VO.School.GradeFeeItemVO)?.Item?.Id == item.Id);
            view.SetRowCellValue(0, "ItemPrice", 3m);
        });
        UiSession.Until(() => Lists<Data.VO.School.GradeFeeVO>(list, "gcGradeFeeList", o => o.EnglishName == "Wholesale"));
        Assert.Contains(new FDM.School.GradeFeeFDM().GetGradeFeeBy("", Data.VO.School.GradeFeeVO.Kinds.Pricing).GetAwaiter().GetResult().Single(o => o.EnglishName == "Wholesale").GradeFeeItems,
            o => o.Item.Id == item.Id && o.ItemPrice == 3m);
    }

    [Fact]
    public void The_order_property_list_adds_a_property_saved_on_its_item_screen() =>
        AddsNamed<AccountsProj.Orders.frmOrderPropertyIndex, AccountsProj.Orders.frmOrderProperty, OrderPropertiesVO>(
            "tsOrderPropertyIndex", "tsOrderProperty", "gcOrderPropertyIndex", "Take away", item => Text(item, "tbCode") != "", o => o.EnglishName);

    [Fact]
    public void The_cash_up_property_list_adds_a_property_saved_on_its_item_screen() =>
        AddsNamed<AccountsProj.PointOfSale.frmCashUpProperties, AccountsProj.PointOfSale.frmCashUpProperty, Data.VO.Accounts.Cashup.CashUpPropertyVO>(
            "tsCashUpProperties", "tsfrmCashUpProperty", "gcCashUpProperties", "Evening shift", item => Text(item, "tbCode") != "", o => o.EnglishName);

    [Fact]
    public void The_manufacturing_property_list_adds_a_property_saved_on_its_item_screen() =>
        AddsNamed<AccountsProj.Store.Manufacturing.frmManufacturingProperties, AccountsProj.Store.Manufacturing.frmManufacturingProperty, Data.VO.Store.Manufacturing.ManufacturingPropertyVO>(
            "tsManufacturingProperties", "tsManufacturingProperty", "gcManufacturingProperties", "Assembly", item => Member(item, "_manufacturingProperty") != null, o => o.EnglishName);

    [Fact]
    public void The_manufacturing_stage_list_adds_a_stage_saved_on_its_item_screen() =>
        AddsNamed<AccountsProj.Store.Manufacturing.frmManufacturingStageList, AccountsProj.Store.Manufacturing.frmManufacturingStage, Data.VO.Store.Manufacturing.ManufacturingStageVO>(
            "tsManufacturingStageList", "tsManufacturingStage", "gcMaintenanceStages", "Cutting", item => Text(item, "tbCode") != "", o => o.EnglishName);

    /// <summary>Three made items (of 2 of a raw item each) entered on the manufacturing invoice screen are saved with their pair: bought in, and the raw items, scaled to the quantity, sold out.</summary>
    [Fact]
    public void A_manufacturing_invoice_entered_on_its_screen_brings_in_the_made_item_and_takes_out_its_raw_item()
    {
        var (property, made, raw) = Manufacturing("Assembled");
        Main();
        var screen = new AccountsProj.Store.Manufacturing.frmManufacturingInvoice();
        screen.ManufacturingInvoiceShow(property);
        Enter(screen, (GridView)Member(screen, "gvPurchaseInvoice"), "tsManufacturingInvoice", made, 3, null);
        Assert.Single(new Data.DAO.Store.Manufacturing.ManufacturingInvoiceDAO().GetByProperty(property.Id).GetAwaiter().GetResult());
        Assert.Equal(13m, Balance(made));
        Assert.Equal(4m, Balance(raw));
    }

    /// <summary>The manufacturing invoice's currency box lists the currencies: both sides of an invoice of a property with a currency are saved in it.</summary>
    [Fact]
    public void A_manufacturing_invoice_of_a_property_with_a_currency_is_saved_in_it()
    {
        var (property, made, _) = Manufacturing("Priced");
        Main();
        var local = new CurrencyDAO().GetCurrencyBy(CurrencyVO.Types.Local).GetAwaiter().GetResult();
        property.InvoicePurchaseProperty.Currency = local;
        new InvoiceFDM().Persist(property.InvoicePurchaseProperty).GetAwaiter().GetResult();
        var screen = new AccountsProj.Store.Manufacturing.frmManufacturingInvoice();
        screen.ManufacturingInvoiceShow(property);
        Enter(screen, (GridView)Member(screen, "gvPurchaseInvoice"), "tsManufacturingInvoice", made, 3, null);
        var saved = new Data.DAO.Store.Manufacturing.ManufacturingInvoiceDAO().GetByProperty(property.Id).GetAwaiter().GetResult().Single();
        Assert.Equal([local.Id, local.Id], new[] { saved.PurchaseInvoice, saved.SaleInvoice }.Select(o => o.Currency?.Id));
    }

    /// <summary>The manufacturing invoice list shows the purchase invoice (the one it opens) of a manufacturing invoice saved through the FDM layer as its screen saves it.</summary>
    [Fact]
    public void The_manufacturing_invoice_list_shows_a_manufacturing_invoice()
    {
        InvoiceVO purchase = null!;
        Shows("frmManufacturingInvoiceList", "frmInvoiceIndex", () =>
        {
            var (property, made, raw) = Manufacturing("Listed");
            var fdm = new InvoiceFDM();
            var invoice = fdm.GetNew_ManufacturingInvoice(property).GetAwaiter().GetResult();
            foreach (var (lines, item) in new[] { (invoice.PurchaseInvoice, made), (invoice.SaleInvoice, raw) })
            {
                lines.InvoiceItems.Clear();
                lines.InvoiceItems.Add(new InvoiceItemVO { Item = item, Store = Stock().Store, Unit = item.Units[0].Unit, Quantity = 2, ItemPrice = 5 });
            }
            fdm.Persist(invoice).GetAwaiter().GetResult();
            purchase = invoice.PurchaseInvoice;
        }, null, report => Lists<InvoiceVO>(report, "gridControlInvoices", o => o.Id == purchase.Id));
    }

    /// <summary>A manufacturing property buying in the made item and selling out the raw items on posting properties of their own, and a made item of 2 of a raw item.</summary>
    private static (Data.VO.Store.Manufacturing.ManufacturingPropertyVO Property, ItemVO Made, ItemVO Raw) Manufacturing(string name)
    {
        var raw = NewItem(name + " raw item");
        var made = NewItem(name + " item");
        made.ItemRaws = [new Data.VO.Store.Manufacturing.ItemRawVO { ItemParent = made, Item = raw, Unit = raw.Units[0].Unit, Quantity = 2 }];
        new ItemFDM().Persist(made).GetAwaiter().GetResult();
        var fdm = new FDM.Store.Manufacturing.ManufacturingPropertyFDM();
        var property = fdm.GetNew().GetAwaiter().GetResult();
        property.LocalName = property.EnglishName = name;
        property.InvoicePurchaseProperty = Property(InvoiceVO.Kinds.Purchases, TestAccounts.New(name + " stock").GetAwaiter().GetResult(), TestAccounts.New(name + " work").GetAwaiter().GetResult());
        property.InvoiceSaleProperty = Property(InvoiceVO.Kinds.Sales, TestAccounts.New(name + " used").GetAwaiter().GetResult(), TestAccounts.New(name + " raw stock").GetAwaiter().GetResult());
        fdm.Persist(property).GetAwaiter().GetResult();
        return (property, made, raw);
    }

    private static decimal Balance(ItemVO item) =>
        new InvoiceFDM().GetItemBalanceByStore(new InvoiceFDM.Search { Store = Stock().Store.Id, ItemIds = [item.Id] }).GetAwaiter().GetResult().Sum(o => o.MainQuantityBalance);

    /// <summary>Raw lines put in on a made item's Manufacturing tab (by the grid's insert, as the code cell's Enter calls it) and saved keep their raw items: read in a new session, Blue pen 3 and Red pen 2.</summary>
    [Fact]
    public void Raw_lines_saved_on_a_made_items_manufacturing_tab_keep_their_raw_items_in_a_new_session()
    {
        var (blue, red, items) = (NewItem("Blue pen"), NewItem("Red pen"), new ItemFDM());
        var set = items.GetItemById(NewItem("Pen set").Id).GetAwaiter().GetResult();
        set.ItemClass = MadeGoods();
        items.Persist(set).GetAwaiter().GetResult();
        Data.DAO.RepositoryBase.SessionDisconnectAsync().GetAwaiter().GetResult();
        // Opened as the Item List's Edit opens it.
        AppServer.BaseForm.AppFormBase.currentObj = set.Id;
        var item = Open<frmItem>();
        var view = (GridView)Member(item, "gvItemRaw");
        UiSession.Until(() => view.DataSource != null);
        // The screen's unit editor is the one the grid's unit column edits with.
        Assert.Same(Member(item, "unitLookUp"), view.Columns["Unit.Name"]!.ColumnEdit);
        foreach (var (raw, quantity) in new[] { (blue, 3m), (red, 2m) })
        {
            int row = view.RowCount - 1;
            AppServer.AppCode.AppHelper.Code = raw.Code;
            var inserted = AppServer.AppCode.AppInvoiceHelper.InsertItem(view, (ItemVO)Member(item, "_item"), row, (ItemFDM)Member(item, "_fdm"));
            UiSession.Until(() => inserted.IsCompleted);
            view.SetRowCellValue(row, "Quantity", quantity);
        }
        UiSession.Press(item, "tsItem", "btnSave");
        UiSession.Until(() => Application.OpenForms.OfType<AlertForm>().Any());
        NoError();
        Data.DAO.RepositoryBase.SessionDisconnectAsync().GetAwaiter().GetResult();
        var lines = new ItemFDM().GetItemRawsBySearch(new InvoiceFDM.Search { Item = set }).GetAwaiter().GetResult();
        Assert.Equal([("Blue pen", 3m), ("Red pen", 2m)], lines.Select(o => (o.Item.EnglishName, o.Quantity)).OrderBy(o => o.EnglishName));
    }

    /// <summary>A new item given a manufacturing class on its screen (Item List, Add) shows the Manufacturing tab's grid with its entry row, with no error.</summary>
    [Fact]
    public void A_new_item_given_a_manufacturing_class_shows_its_manufacturing_tab()
    {
        var group = Stock().Group;
        ItemAttributeVO made = null!;
        Ribbon.Opens("frmItemIndex", "frmItemIndex", () => made = MadeGoods(), list =>
        {
            Ribbon.Dialogs.UnionWith([nameof(frmItem), nameof(AppServer.BaseForm.frmServerSelect)]);
            var tree = (DevExpress.XtraTreeList.TreeList)list.Controls.Find("tvItemList", true)[0];
            UiSession.Until(() => tree.AllNodes().Any(o => (tree.GetDataRecordByNode(o) as StoreVO)?.Id == group.Id));
            tree.FocusedNode = tree.AllNodes().First(o => (tree.GetDataRecordByNode(o) as StoreVO)?.Id == group.Id);
            Add<frmItem>(list, "tsItemIndex", "tsItem", item => Text(item, "tbCode") != "", item =>
            {
                Set(item, "tbEnglishName", "Gift box");
                Set(item, "tbLocalName", "علبة هدايا");
                Pick(item.Controls.Find("stbItemClass", true)[0], made.Id);
                UiSession.Until(() => Member(item, "gcItemRaw") is GridControl { DataSource: IList { Count: 1 } });
            });
        });
    }

    /// <summary>A manufacturing invoice of 2 of a made item of two raw lines (2 and 1), entered on its screen in a new session, takes out each raw item by the quantity made: 4 and 2.</summary>
    [Fact]
    public void A_manufacturing_invoice_takes_out_each_raw_line_of_the_made_item_by_the_quantity_made()
    {
        var (property, _, raw) = Manufacturing("Two raws");
        var (second, made) = (NewItem("Two raws second raw item"), NewItem("Two raws set"));
        made.ItemRaws = [new() { ItemParent = made, Item = raw, Unit = raw.Units[0].Unit, Quantity = 2 }, new() { ItemParent = made, Item = second, Unit = second.Units[0].Unit, Quantity = 1 }];
        new ItemFDM().Persist(made).GetAwaiter().GetResult();
        Data.DAO.RepositoryBase.SessionDisconnectAsync().GetAwaiter().GetResult();
        Main();
        var screen = new AccountsProj.Store.Manufacturing.frmManufacturingInvoice();
        screen.ManufacturingInvoiceShow(property);
        Enter(screen, (GridView)Member(screen, "gvPurchaseInvoice"), "tsManufacturingInvoice", made, 2, null);
        Assert.Equal((6m, 8m), (Balance(raw), Balance(second)));
    }

    /// <summary>The class Made goods, Manufacturing ticked, as the Item Classification list saves it (once).</summary>
    private static ItemAttributeVO MadeGoods()
    {
        var fdm = new ItemAttributeFDM();
        if (new ItemAttributeDAO().GetBy(ItemAttributeVO.Kinds.ItemClass).GetAwaiter().GetResult().FirstOrDefault(o => o.IsManufacturing) is { } stored)
            return stored;
        var made = fdm.GetNewItemAttribute(ItemAttributeVO.Kinds.ItemClass).GetAwaiter().GetResult();
        made.LocalName = made.EnglishName = "Made goods";
        made.IsManufacturing = true;
        fdm.Persist(made).GetAwaiter().GetResult();
        return made;
    }

    /// <summary>The stock transfer property screen lets in the Admin user type only (the type the new company wizard gives its user): such a user adds a property.</summary>
    [Fact]
    public void The_stock_transfer_property_list_adds_a_property_saved_by_an_admin_user()
    {
        var list = Open<frmStockTransferPropertyIndex>();
        new FDM.UserFDM().Persist(new UserVO { LocalName = "Company admin", UserName = "company", Password = "c", UserType = UserVO.UserTypes.Admin }).GetAwaiter().GetResult();
        Assert.NotNull(UserSessionManager.LogIn("company", "c").GetAwaiter().GetResult());
        Add<frmStockTransferProperty>(list, "tsOrderPropertyIndex", "tsInvoicePropertyItem", item => Text(item, "tbCode") != "", item =>
        {
            Set(item, "tbEnglishName", "Branch transfer");
            Set(item, "tbLocalName", "Branch transfer");
        });
        UiSession.Until(() => Lists<StockTransferPropertyVO>(list, "gcOrderPropertyIndex", o => o.EnglishName == "Branch transfer"));
    }

    /// <summary>Opens the list, adds a record of the name on its item screen and waits for the list to show it.</summary>
    private static void AddsNamed<TList, TItem, TRow>(string toolStrip, string itemToolStrip, string grid, string name, Func<TItem, bool> loaded, Func<TRow, string> englishName)
        where TList : Form, new() where TItem : Form where TRow : class
    {
        var list = Open<TList>();
        Add<TItem>(list, toolStrip, itemToolStrip, loaded, item =>
        {
            Set(item, "tbEnglishName", name);
            Set(item, "tbLocalName", name);
        });
        UiSession.Press(list, toolStrip, "btnRefresh");
        UiSession.Until(() => Lists<TRow>(list, grid, o => englishName(o) == name));
    }

    [Fact]
    public void The_order_list_adds_an_order_of_one_line_saved_on_its_screen()
    {
        var item = NewItem("Order item");
        var list = Open<AccountsProj.Orders.frmOrderIndex>();
        var properties = new OrderFDM();
        var property = properties.GetNew().GetAwaiter().GetResult();
        property.LocalName = property.EnglishName = "Orders";
        properties.Persist(property).GetAwaiter().GetResult();
        UiSession.Press(list, "tsOrderIndex", "btnAdd");
        UiSession.Until(() => Application.OpenForms.OfType<AccountsProj.Orders.frmOrder>().Any());
        var order = Application.OpenForms.OfType<AccountsProj.Orders.frmOrder>().Single();
        var view = (GridView)((GridControl)order.Controls.Find("gcOrder", true)[0]).MainView;
        Enter(order, view, "tsOrder", item, 2, 15);
        UiSession.Press(list, "tsOrderIndex", "btnRefresh");
        UiSession.Until(() => Lists<OrderVO>(list, "gcOrderIndex", o => o.OrderItems.Any(i => i.Item.Id == item.Id)));
    }

    [Fact]
    public void The_discount_list_adds_a_discount_saved_on_its_screen()
    {
        var list = Open<AccountsProj.Common.frmDiscountList>();
        UiSession.Press(list, "tsDiscountList", "btnAdd");
        UiSession.Until(() => Application.OpenForms.OfType<AccountsProj.Common.frmDiscount>().FirstOrDefault() is { } item && Text(item, "tbCode") != "");
        var discount = Application.OpenForms.OfType<AccountsProj.Common.frmDiscount>().Single();
        Set(discount, "tbEnglishName", "Staff discount");
        Set(discount, "tbLocalName", "خصم الموظفين");
        Set(discount, "tbPercentage", "10");
        UiSession.Press(discount, "tsDiscount", "btnSave");
        UiSession.Until(() => Application.OpenForms.OfType<AlertForm>().Any());
        NoError();
        UiSession.Press(list, "tsDiscountList", "btnRefresh");
        UiSession.Until(() => Lists<DiscountVO>(list, "gcDiscountList", o => o.EnglishName == "Staff discount" && o.Percentage == 10));
    }

    /// <summary>
    /// The discount screen with its English name set up as required: a percentage typed, Save clicked with the name empty
    /// (refused), then Escape: the screen asks before it closes and stays open on No.
    /// </summary>
    [Fact]
    public void A_discount_refused_for_an_empty_required_name_asks_before_Escape_closes_it()
    {
        new FDM.TranslationFDM().Persist([new Data.VO.TranslationVO { FormID = "frmDiscount", ControlID = "tbEnglishName", IsValidate = true }]).GetAwaiter().GetResult();
        var list = Open<AccountsProj.Common.frmDiscountList>();
        UiSession.Press(list, "tsDiscountList", "btnAdd");
        UiSession.Until(() => Application.OpenForms.OfType<AccountsProj.Common.frmDiscount>().FirstOrDefault() is { } item && Text(item, "tbCode") != "");
        var discount = Application.OpenForms.OfType<AccountsProj.Common.frmDiscount>().Single();
        var key = typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic)!;
        key.Invoke(discount, [new Message(), Keys.D1]);
        Set(discount, "tbPercentage", "1");
        // The mouse on Save: the toolbar's MouseClick comes while the button is down.
        var strip = (ToolStrip)discount.Controls.Find("tsDiscount", true)[0];
        var bounds = strip.Items["btnSave"].Bounds;
        var at = new MouseEventArgs(MouseButtons.Left, 1, bounds.X + 2, bounds.Y + 2, 0);
        foreach (var step in new[] { "OnMouseMove", "OnMouseDown", "OnMouseClick" })
            typeof(ToolStrip).GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(strip, [at]);
        UiSession.Until(() => Application.OpenForms.OfType<AlertForm>().Any());
        bool asked = false;
        using var no = new Timer { Interval = 100 };
        no.Tick += (_, _) =>
        {
            if (Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.GetType().Name == "MessageBoxForm") is { } box)
            {
                asked = true;
                box.Close();
            }
        };
        no.Start();
        key.Invoke(discount, [new Message(), Keys.Escape]);
        Assert.True(asked);
        Assert.False(discount.IsDisposed);
    }

    [Fact]
    public void A_point_of_sale_sale_of_a_typed_quantity_paid_in_cash_asks_for_its_total_and_takes_the_items_out_of_stock()
    {
        var item = NewItem("POS item");
        var property = Property(InvoiceVO.Kinds.POS, TestAccounts.New("Cash box").GetAwaiter().GetResult(), TestAccounts.New("POS sales").GetAwaiter().GetResult());
        Main();
        var pos = new AccountsProj.PointOfSale.frmPointOfSale();
        pos.ShowForm(property);
        var view = (GridView)Member(pos, "gvInvoice");
        UiSession.Until(() => view.DataSource is IList);
        var search = (Control)Member(pos, "searchControl");
        search.Text = item.Code;
        typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(search, [new KeyEventArgs(Keys.Enter)]);
        UiSession.Until(() => ((IList<InvoiceItemVO>)view.DataSource).Any(o => o.Item?.Id == item.Id));
        // 3 at 4 typed on the line.
        view.SetRowCellValue(0, "Quantity", 3m);
        view.SetRowCellValue(0, "ItemPrice", 4m);
        Ribbon.Wait(0.5, () => false);
        // The cash payment dialog: the cash taken covers the total, Pay.
        using var timer = new Timer { Interval = 100 };
        timer.Tick += (_, _) => Application.OpenForms.OfType<AppServer.Store.frmCashPayment>().FirstOrDefault()?.Controls.OfType<Button>().First(o => o.Text == "Pay").PerformClick();
        timer.Start();
        pos.GetType().GetMethod("btnCash_ElementClick", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(pos, [null, null]);
        var stock = () => new InvoiceFDM().GetItemBalanceByStore(new InvoiceFDM.Search { Store = Stock().Store.Id, ItemIds = [item.Id] }).GetAwaiter().GetResult().Single().MainQuantityBalance;
        UiSession.Until(() => stock() == 7m);
        NoError();
        Assert.Equal(12m, AppServer.Store.frmCashPayment.NetTotal);
    }

    /// <summary>Enter on a code typed in the search box of a point of sale whose invoice could not be loaded (no lines shown) throws nothing.</summary>
    [Fact]
    public void Enter_on_a_code_in_the_search_box_of_a_point_of_sale_showing_no_invoice_throws_nothing()
    {
        var property = Property(InvoiceVO.Kinds.POS, TestAccounts.New("Unloaded box").GetAwaiter().GetResult(), TestAccounts.New("Unloaded sales").GetAwaiter().GetResult());
        Main();
        var pos = new AccountsProj.PointOfSale.frmPointOfSale();
        pos.ShowForm(property, Guid.NewGuid());
        UiSession.Until(() => Application.OpenForms.OfType<AlertForm>().Any());
        Application.OpenForms.OfType<AlertForm>().ToList().ForEach(o => o.Dispose());
        var search = (Control)Member(pos, "searchControl");
        search.Text = "12345";
        var handler = new Catching();
        SynchronizationContext.SetSynchronizationContext(handler);
        try
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(search, [new KeyEventArgs(Keys.Enter)]);
        }
        finally
        {
            UiSession.UseFormsContext();
        }
        Ribbon.Wait(0.5, () => handler.Thrown != null);
        Assert.Null(handler.Thrown);
    }

    /// <summary>The screens' context, keeping what an async void handler throws, as the main program's handler gets it (the test host's context drops it).</summary>
    private sealed class Catching : SynchronizationContext
    {
        private readonly SynchronizationContext forms = Current!;
        public Exception? Thrown;

        public override void Post(SendOrPostCallback callback, object? state) => forms.Post(_ =>
        {
            try
            {
                callback(state);
            }
            catch (Exception e)
            {
                Thrown ??= e;
            }
        }, null);
    }

    private static object Member(Form form, string name) =>
        form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)!.GetValue(form)!;

    /// <summary>The footer shows the line's total as it is typed; a sale (or purchase return, delivery note) takes the item out of stock; a purchase (or sale return, goods receipt) brings it in; sales and purchases post to the party, notes do not.</summary>
    [Theory]
    [InlineData(InvoiceVO.Kinds.Sales, 7, 60)]
    [InlineData(InvoiceVO.Kinds.Purchase, 13, -60)]
    [InlineData(InvoiceVO.Kinds.SalesReturn, 13, -60)]
    [InlineData(InvoiceVO.Kinds.PurchaseReturn, 7, 60)]
    [InlineData(InvoiceVO.Kinds.DeliveryNote, 7, 0)]
    [InlineData(InvoiceVO.Kinds.GoodsReceiptNote, 13, 0)]
    public void An_invoice_of_one_line_entered_on_its_screen_shows_its_total_and_moves_stock_and_the_partys_balance(InvoiceVO.Kinds kind, decimal stock, decimal partyBalance)
    {
        var item = NewItem(kind + " item");
        var party = TestAccounts.New(kind + " party").GetAwaiter().GetResult();
        var other = TestAccounts.New(kind + " account").GetAwaiter().GetResult();
        var property = kind is InvoiceVO.Kinds.Sales or InvoiceVO.Kinds.SalesReturn ? Property(kind, party, other) : Property(kind, other, party);
        Main();
        var invoice = new frmInvoice();
        invoice.InvoiceShow(kind, property);
        Enter(invoice, invoice.gridViewInvoice, "tsInvoice", item, 3, 20, _ => UiSession.Until(() => Text(invoice, "tbInvoiceTotalNet") == "60"));
        var balance = new InvoiceFDM().GetItemBalanceByStore(new InvoiceFDM.Search { Store = Stock().Store.Id, ItemIds = [item.Id] }).GetAwaiter().GetResult();
        Assert.Equal(stock, balance.Single().MainQuantityBalance);
        Assert.Equal(partyBalance, new ReconciliationDAO().GetAccountBalance(party.Id, DateTime.Today.AddDays(1)).GetAwaiter().GetResult());
    }

    /// <summary>Enter on a quantity typed in a sale line's cell editor throws nothing, and the sale is saved with it: 4 at 20 posts 80 to the customer.</summary>
    [Fact]
    public void Enter_on_a_quantity_typed_in_a_sale_lines_cell_throws_nothing_and_the_sale_keeps_it()
    {
        var item = NewItem("Entered item");
        var party = TestAccounts.New("Entered party").GetAwaiter().GetResult();
        var property = Property(InvoiceVO.Kinds.Sales, party, TestAccounts.New("Entered sales").GetAwaiter().GetResult());
        Main();
        var invoice = new frmInvoice();
        invoice.InvoiceShow(InvoiceVO.Kinds.Sales, property);
        var handler = new Catching();
        Enter(invoice, invoice.gridViewInvoice, "tsInvoice", item, 1, 20, view =>
        {
            view.FocusedColumn = view.Columns["Quantity"];
            view.ShowEditor();
            view.EditingValue = 4m;
            SynchronizationContext.SetSynchronizationContext(handler);
            try
            {
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(view.ActiveEditor, [new KeyEventArgs(Keys.Enter)]);
            }
            finally
            {
                UiSession.UseFormsContext();
            }
            Ribbon.Wait(0.5, () => handler.Thrown != null);
            Assert.Null(handler.Thrown);
            // Enter moved the focus to the next cell, which closes the editor (the stand-in grid leaves it open).
            view.CloseEditor();
        });
        Assert.Equal(80m, new ReconciliationDAO().GetAccountBalance(party.Id, DateTime.Today.AddDays(1)).GetAwaiter().GetResult());
    }

    /// <summary>Sale lines searched on the find panel for the second line's item, counted in whole units, so that its line is not at its place in the list behind the grid: that line shows its quantity 3.</summary>
    [Fact]
    public void A_whole_unit_quantity_on_sale_lines_searched_on_the_find_panel_shows_on_its_own_line()
    {
        var (loose, boxed) = (NewItem("Loose item"), NewItem("Boxed item"));
        boxed.QuantityIsInteger = CommonVO.ToggleOption.True;
        new ItemFDM().Persist(boxed).GetAwaiter().GetResult();
        var property = Property(InvoiceVO.Kinds.Sales, TestAccounts.New("Boxed party").GetAwaiter().GetResult(), TestAccounts.New("Boxed sales").GetAwaiter().GetResult());
        Main();
        var invoice = new frmInvoice();
        invoice.InvoiceShow(InvoiceVO.Kinds.Sales, property);
        Enter(invoice, invoice.gridViewInvoice, "tsInvoice", loose, 2, 20, view =>
        {
            view.FocusedRowHandle = 1;
            view.FocusedColumn = view.Columns["Code"];
            view.ShowEditor();
            view.EditingValue = boxed.Code;
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(view.ActiveEditor, [new KeyEventArgs(Keys.Enter)]);
            UiSession.Until(() => (view.GetRow(1) as InvoiceItemVO)?.Item?.Id == boxed.Id);
            view.SetRowCellValue(1, "Quantity", 3m);
            view.FindFilterText = "Boxed";
            Assert.Equal(1, view.GetDataSourceRowIndex(0));
            Assert.Equal("3", view.GetRowCellDisplayText(0, "Quantity"));
            view.FindFilterText = "";
        });
    }

    /// <summary>A sale entered on the screen of a property with a currency (the currency box lists it) is saved in it, so the invoice order report, which starts on the local currency, shows it.</summary>
    [Fact]
    public void A_sale_entered_on_the_screen_of_a_property_with_a_currency_is_saved_in_it_and_shows_in_the_invoice_order_report()
    {
        var item = NewItem("Riyal item");
        var property = Property(InvoiceVO.Kinds.Sales, TestAccounts.New("Riyal party").GetAwaiter().GetResult(), TestAccounts.New("Riyal sales").GetAwaiter().GetResult());
        property.Currency = new CurrencyDAO().GetCurrencyBy(CurrencyVO.Types.Local).GetAwaiter().GetResult();
        new InvoiceFDM().Persist(property).GetAwaiter().GetResult();
        Main();
        var invoice = new frmInvoice();
        invoice.InvoiceShow(InvoiceVO.Kinds.Sales, property);
        Enter(invoice, invoice.gridViewInvoice, "tsInvoice", item, 1, 20);
        Dispose();
        Shows("frmInvoiceOrderReport", "frmInvoiceOrderReport", null!, "tsfrmInvoiceOrderReport", report =>
            Member(report, "pivotGridControl1") is DevExpress.XtraPivotGrid.PivotGridControl { DataSource: IList<InvoiceItemVO> rows } && rows.Any(o => o.Item?.Code == item.Code));
    }

    /// <summary>A sale entered on the screen of a property in US Dollar (3.75 on the currency list) is saved at that rate: 1 at 20 dollars posts 75 to the customer.</summary>
    [Fact]
    public void A_sale_entered_on_the_screen_of_a_property_in_a_foreign_currency_posts_its_local_amount()
    {
        var item = NewItem("Dollar item");
        var party = TestAccounts.New("Dollar party").GetAwaiter().GetResult();
        var property = Property(InvoiceVO.Kinds.Sales, party, TestAccounts.New("Dollar sales").GetAwaiter().GetResult());
        Main();
        var currencies = new CurrencyFDM();
        property.Currency = currencies.GetNew().GetAwaiter().GetResult();
        property.Currency.LocalName = property.Currency.EnglishName = "US Dollar";
        property.Currency.Price = 3.75m;
        property.Currency.Type = CurrencyVO.Types.Foreign;
        currencies.Persist(property.Currency).GetAwaiter().GetResult();
        new InvoiceFDM().Persist(property).GetAwaiter().GetResult();
        var invoice = new frmInvoice();
        invoice.InvoiceShow(InvoiceVO.Kinds.Sales, property);
        Enter(invoice, invoice.gridViewInvoice, "tsInvoice", item, 1, 20);
        Assert.Equal(75m, new ReconciliationDAO().GetAccountBalance(party.Id, DateTime.Today.AddDays(1)).GetAwaiter().GetResult());
    }

    /// <summary>After a save refused for want of lines, the footer shows the lines then typed: 3 at 20 comes to 60.</summary>
    [Fact]
    public void After_a_save_refused_for_no_lines_the_purchase_footer_shows_the_lines_then_typed()
    {
        var item = NewItem("Refused item");
        var property = Property(InvoiceVO.Kinds.Purchase, TestAccounts.New("Refused stock").GetAwaiter().GetResult(), TestAccounts.New("Refused supplier").GetAwaiter().GetResult());
        Main();
        var invoice = new frmInvoice();
        invoice.InvoiceShow(InvoiceVO.Kinds.Purchase, property);
        UiSession.Until(() => invoice.gridViewInvoice.DataSource is IList { Count: > 0 } && invoice.gridViewInvoice.Columns["Code"] != null);
        UiSession.Press(invoice, "tsInvoice", "btnSave");
        UiSession.Until(() => Application.OpenForms.OfType<AlertForm>().Any());
        Application.OpenForms.OfType<AlertForm>().ToList().ForEach(o => o.Dispose());
        Enter(invoice, invoice.gridViewInvoice, "tsInvoice", item, 3, 20, _ =>
        {
            Ribbon.Wait(0.5, () => false);
            Assert.Equal("60", Text(invoice, "tbInvoiceTotalNet"));
        });
    }

    /// <summary>A discount typed on a sale line (in its cell's editor) comes off the line: 3 at 20 less 10 shows 50 on the line and the footer and posts 50 to the customer.</summary>
    [Fact]
    public void A_discount_typed_on_a_sale_line_comes_off_the_line_the_footer_and_what_the_customer_owes()
    {
        var party = DiscountedSaleLine("Discount", (invoice, view) =>
        {
            Ribbon.Wait(0.5, () => false);
            Assert.Equal(50m, ((InvoiceItemVO)view.GetRow(0)).TotalNet);
            Assert.Equal("50", Text(invoice, "tbInvoiceTotalNet"));
        });
        Assert.Equal(50m, new ReconciliationDAO().GetAccountBalance(party.Id, DateTime.Today.AddDays(1)).GetAwaiter().GetResult());
    }

    /// <summary>A sale of 3 at 20 entered on the invoice screen with 10 typed in the line's Discount cell; <paramref name="then"/> runs on the line before the save. Returns the customer's account.</summary>
    private static AccountVO DiscountedSaleLine(string name, Action<frmInvoice, GridView> then)
    {
        var item = NewItem(name + " item");
        var party = TestAccounts.New(name + " party").GetAwaiter().GetResult();
        var property = Property(InvoiceVO.Kinds.Sales, party, TestAccounts.New(name + " account").GetAwaiter().GetResult());
        Main();
        var invoice = new frmInvoice();
        invoice.InvoiceShow(InvoiceVO.Kinds.Sales, property);
        Enter(invoice, invoice.gridViewInvoice, "tsInvoice", item, 3, 20, view =>
        {
            view.FocusedColumn = view.Columns["Discount"];
            view.ShowEditor();
            view.EditingValue = "10";
            view.CloseEditor();
            then(invoice, view);
        });
        return party;
    }

    /// <summary>Select on the single-select invoice picker with no invoice listed (so none focused) closes it with no line picked.</summary>
    [Fact]
    public void Select_on_the_single_invoice_picker_with_no_invoice_focused_closes_it_with_no_line()
    {
        Main();
        var picker = new frmInvoiceSelect();
        picker.ShowInvoiceSelect(InvoiceVO.Kinds.Sale, false, false, invoicePropertyId: Guid.NewGuid());
        UiSession.Until(() => (bool)Member(picker, "_isInitialized"));
        ((Button)Member(picker, "btnSelect")).PerformClick();
        UiSession.Until(() => !picker.Visible);
        Assert.Empty(picker.invoiceItems);
    }

    /// <summary>The lines of a sale on the invoice picker sorted by a column header, so that they are not at their places in the list behind the grid: the line not returned can be ticked, as it is not the line returned in full.</summary>
    [Fact]
    public void A_line_not_returned_on_the_invoice_pickers_sorted_lines_can_be_ticked()
    {
        var (returned, kept) = (NewItem("Returned item"), NewItem("Kept item"));
        var sale = Saved(InvoiceVO.Kinds.Sales, returned, o =>
        {
            o.InvoiceItems[0].QuantityReturned = 2;
            o.InvoiceItems.Add(new InvoiceItemVO { Item = kept, Store = Stock().Store, Unit = kept.Units[0].Unit, Quantity = 1, ItemPrice = 5 });
        });
        Main();
        var picker = new frmInvoiceSelect();
        picker.ShowInvoiceSelect(InvoiceVO.Kinds.Sales, false, false, [sale], isInvoiceItemMultiSelect: true);
        UiSession.Until(() => (bool)Member(picker, "_isInitialized"));
        var invoices = (ColumnView)((GridControl)Member(picker, "gcInvoiceSelect")).MainView;
        invoices.FocusedRowHandle = GridControl.InvalidRowHandle;
        invoices.FocusedRowHandle = 0;
        var grid = (GridControl)Member(picker, "gcInvoiceItem");
        var lines = (GridView)grid.MainView;
        UiSession.Until(() => lines.RowCount == 2);
        var header = grid.Grid.Columns.Cast<DataGridViewColumn>().First(o => (o.Tag as DevExpress.XtraGrid.Columns.GridColumn)?.FieldName == "Quantity");
        int handle = -1;
        // A header click sorts ascending, a second one descending: one of the two moves the lines.
        for (int click = 0; click < 2 && handle < 0; click++)
        {
            typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)!
                .Invoke(grid.Grid, [new DataGridViewCellMouseEventArgs(header.Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0))]);
            handle = Enumerable.Range(0, lines.RowCount).Where(h => (lines.GetRow(h) as InvoiceItemVO)?.Item?.Id == kept.Id && lines.GetDataSourceRowIndex(h) != h).DefaultIfEmpty(-1).First();
        }
        Assert.True(handle >= 0);
        lines.FocusedRowHandle = handle;
        lines.FocusedColumn = lines.Columns["IsSelected"];
        lines.ShowEditor();
        Assert.NotNull(lines.ActiveEditor);
    }

    /// <summary>A saved sale opened again on its screen shows its own date, and a save keeps it.</summary>
    [Fact]
    public void A_saved_sale_opened_again_shows_its_date_and_a_save_keeps_it()
    {
        var date = new DateTime(2026, 12, 8);
        Main();
        var sale = Saved(InvoiceVO.Kinds.Sales, NewItem("Dated item"), o => o.InvoiceDate = date);
        var invoice = new frmInvoice();
        invoice.InvoiceShow(sale.Kind, sale.InvoiceProperty, sale.Id);
        UiSession.Until(() => Text(invoice, "tbInvoiceTotalNet") == "10");
        Assert.Equal(date, ((DevExpress.XtraEditors.DateEdit)Member(invoice, "dtInvoiceDate")).DateTime);
        UiSession.Press(invoice, "tsInvoice", "btnSave");
        UiSession.Until(() => Application.OpenForms.OfType<AlertForm>().Any());
        NoError();
        using var session = Data.DAO.RepositoryBase.Session.SessionFactory.OpenSession();
        Assert.Equal(date, session.Get<InvoiceVO>(sale.Id).InvoiceDate);
    }

    /// <summary>A saved sale of 2 at 5 opened again shows its footer; a colour picked on its line and the quantity made 3 are saved, and 15 is posted.</summary>
    [Fact]
    public void A_line_of_a_saved_sale_opened_again_takes_a_colour_and_a_new_quantity_and_posts_the_new_total()
    {
        Main();
        var colours = new ItemAttributeFDM();
        var colour = colours.GetNewItemAttribute(ItemAttributeVO.Kinds.Color).GetAwaiter().GetResult();
        colour.LocalName = colour.EnglishName = "Red";
        colours.Persist(colour).GetAwaiter().GetResult();
        var sale = Saved(InvoiceVO.Kinds.Sales, NewItem("Reopened item"), null);
        var invoice = new frmInvoice();
        invoice.InvoiceShow(sale.Kind, sale.InvoiceProperty, sale.Id);
        UiSession.Until(() => Text(invoice, "tbInvoiceTotalNet") == "10");
        var view = invoice.gridViewInvoice;
        view.FocusedRowHandle = 0;
        view.FocusedColumn = view.Columns["ItemColor.Id"];
        view.ShowEditor();
        var box = (ComboBox)view.ActiveEditor!;
        box.SelectedIndex = box.FindStringExact("Red");
        view.SetRowCellValue(0, "Quantity", 3m);
        Ribbon.Wait(0.5, () => false);
        UiSession.Press(invoice, "tsInvoice", "btnSave");
        UiSession.Until(() => Application.OpenForms.OfType<AlertForm>().Any());
        NoError();
        Assert.Equal(15m, new ReconciliationDAO().GetAccountBalance(sale.InvoiceProperty.AccountDebit.Id, DateTime.Today.AddDays(1)).GetAwaiter().GetResult());
        using var session = Data.DAO.RepositoryBase.Session.SessionFactory.OpenSession();
        var line = session.Get<InvoiceVO>(sale.Id).InvoiceItems.Single();
        Assert.Equal((3m, colour.Id), (line.Quantity, line.ItemColor?.Id));
    }

    /// <summary>A sale saved as a template, its file picked in Open Template's file dialog on a new sale, brings its line onto the screen.</summary>
    [Fact]
    public void A_sale_saved_as_a_template_and_opened_on_a_new_sale_shows_its_line()
    {
        Main();
        var item = NewItem("Template item");
        var sale = Saved(InvoiceVO.Kinds.Sales, item, null);
        var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        (AppServer.AppCode.AppHelper.CurrentUser.TemplateFilePath, AppServer.AppCode.AppHelper.CurrentUser.TemplateDirectPath) = (folder, true);
        AppServer.AppCode.AppInvoiceHelper.SerializeToJson(sale, new InvoiceFDM()).GetAwaiter().GetResult();
        // The stored sale is left as it was: a later save goes through.
        Saved(InvoiceVO.Kinds.Sales, item, null);
        var file = Directory.GetFiles(folder, "*.json", SearchOption.AllDirectories).Single();
        var invoice = new frmInvoice();
        invoice.InvoiceShow(InvoiceVO.Kinds.Sales, sale.InvoiceProperty);
        UiSession.Until(() => invoice.gridViewInvoice.DataSource is IList { Count: > 0 } && invoice.gridViewInvoice.Columns["Code"] != null);
        // The file dialog (Mono's own form): the file's name typed in its name box, then Open.
        using var timer = new Timer { Interval = 100 };
        timer.Tick += (_, _) =>
        {
            if (Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.GetType().Name == "DialogForm") is not { } form)
                return;
            timer.Stop();
            var dialog = form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue(form);
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue(dialog)!).Text = file;
            ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue(dialog)!).PerformClick();
        };
        timer.Start();
        // Open Template is on the toolbar's template menu, whose click the toolbar hands on as its own.
        var strip = (ToolStrip)invoice.Controls.Find("tsInvoice", true)[0];
        typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.Instance | BindingFlags.NonPublic)!
            .Invoke(strip, [new ToolStripItemClickedEventArgs(strip.Items.OfType<ToolStripDropDownItem>().SelectMany(o => o.DropDownItems.Cast<ToolStripItem>()).First(o => o.Name == "btnOpenTemplate"))]);
        UiSession.Until(() => (invoice.gridViewInvoice.GetRow(0) as InvoiceItemVO)?.Item?.Code == item.Code);
        Directory.Delete(folder, true);
    }

    [Fact]
    public void The_general_inventory_shows_the_item_of_a_posted_invoice()
    {
        var invoice = PostedSale("Stapler");
        var report = Open<AccountsProj.Store.Reports.frmGeneralInventory>();
        Ribbon.Wait(1, () => false);
        UiSession.Press(report, "tsGeneralInventory", "btnRefresh");
        UiSession.Until(() => Lists<InvoiceItemMovementVO>(report, "gcGeneralInventory", o => o.Item?.Id == invoice.InvoiceItems[0].Item.Id));
        NoError();
    }

    [Fact]
    public void The_inventory_report_lists_a_posted_invoice()
    {
        var invoice = PostedSale("Folder");
        var report = Open<frmInvoiceIndex>();
        UiSession.Until(() => Lists<InvoiceVO>(report, "gridControlInvoices", o => o.Id == invoice.Id));
        NoError();
    }

    /// <summary>The invoice list filtered on Cashed Up lists a cashed-up sale and not one still to cash up.</summary>
    [Fact]
    public void The_invoice_list_filtered_on_cashed_up_lists_a_cashed_up_sale_only()
    {
        var cashed = PostedSale("Cashed folder");
        var open = PostedSale("Uncashed folder");
        new Data.DAO.Accounts.Cashup.CashUpDAO().SetCashedUp([cashed.Id], true).GetAwaiter().GetResult();
        var report = Open<frmInvoiceIndex>();
        ((WinControls.WinLookUpEdit)Member(report, "cbCashedUp")).EditValue = SearchParameterVO.CashedUp.CachedUp;
        UiSession.Press(report, "tsInvoiceIndex", "btnRefresh");
        UiSession.Until(() => Lists<InvoiceVO>(report, "gridControlInvoices", o => o.Id == cashed.Id));
        Assert.False(Lists<InvoiceVO>(report, "gridControlInvoices", o => o.Id == open.Id));
        NoError();
    }

    /// <summary>The item movement and stock reports show the item of a posted purchase (the movement summary's default kind).</summary>
    [Theory]
    [InlineData(typeof(AccountsProj.Store.Reports.frmItemMovementSummary), "tsGeneralInventory", "gcItemMovementSummary")]
    [InlineData(typeof(AccountsProj.Store.Reports.frmItemBalance), "tsItemBalance", "gcItemBalance")]
    public void A_stock_report_shows_the_item_of_a_posted_purchase(Type screen, string toolStrip, string grid)
    {
        var item = NewItem(screen.Name + " item");
        Saved(InvoiceVO.Kinds.Purchases, item, null);
        var report = (Form)typeof(RibbonStoreTests).GetMethod(nameof(Open), BindingFlags.NonPublic | BindingFlags.Static)!.MakeGenericMethod(screen).Invoke(null, null)!;
        Ribbon.Wait(2, () => false);
        UiSession.Press(report, toolStrip, "btnRefresh");
        UiSession.Until(() => Lists<InvoiceItemMovementVO>(report, grid, o => o.Item?.Code == item.Code) || Application.OpenForms.OfType<AlertForm>().Any());
        NoError();
        Assert.True(Lists<InvoiceItemMovementVO>(report, grid, o => o.Item?.Code == item.Code));
    }

    /// <summary>A delivery note taken into a sale invoice (as the invoice screen imports it) is listed as a source.</summary>
    [Fact]
    public void The_delivery_notes_source_lists_a_note_converted_to_a_sale()
    {
        Ribbon.SignIn();
        var item = NewItem("Delivered item");
        var note = Saved(InvoiceVO.Kinds.DeliveryNote, item, null);
        Saved(InvoiceVO.Kinds.Sales, item, sale =>
        {
            note.Invoice = sale;
            note.IsImported = true;
            sale.DeliveryNotes.Add(note);
        });
        Ribbon.Opens("DeliveryNotesSource", "frmConvertedInvoice", null, report => UiSession.Until(() =>
            Member(report, "pivotGridControl1") is DevExpress.XtraPivotGrid.PivotGridControl { DataSource: IList<InvoiceVO> rows } && rows.Any(o => o.Id == note.Id)));
    }

    /// <summary>A sale of 2 of a new item, posted through the FDM layer as the invoice screen posts it.</summary>
    private static InvoiceVO PostedSale(string itemName)
    {
        var item = NewItem(itemName);
        var property = Property(InvoiceVO.Kinds.Sales, TestAccounts.New(itemName + " customers").GetAwaiter().GetResult(), TestAccounts.New(itemName + " sales").GetAwaiter().GetResult());
        var fdm = new InvoiceFDM();
        var invoice = fdm.GetNewInvoice(property).GetAwaiter().GetResult();
        invoice.InvoiceItems.Clear();
        invoice.InvoiceItems.Add(new InvoiceItemVO { Item = item, Store = Stock().Store, Unit = item.Units[0].Unit, Quantity = 2, ItemPrice = 5 });
        fdm.Persist(invoice).GetAwaiter().GetResult();
        return invoice;
    }

    /// <summary>An invoice of the kind selling or buying 2 of the item in the local currency, saved through the FDM layer as its screen saves it.</summary>
    private static InvoiceVO Saved(InvoiceVO.Kinds kind, ItemVO item, Action<InvoiceVO>? fill)
    {
        var fdm = new InvoiceFDM();
        var invoice = fdm.GetNewInvoice(Property(kind, TestAccounts.New(kind + " debit").GetAwaiter().GetResult(), TestAccounts.New(kind + " credit").GetAwaiter().GetResult())).GetAwaiter().GetResult();
        invoice.Currency = new CurrencyDAO().GetCurrencyBy(CurrencyVO.Types.Local).GetAwaiter().GetResult();
        invoice.InvoiceItems.Clear();
        invoice.InvoiceItems.Add(new InvoiceItemVO { Item = item, Store = Stock().Store, Unit = item.Units[0].Unit, Quantity = 2, ItemPrice = 5 });
        fill?.Invoke(invoice);
        fdm.Persist(invoice).GetAwaiter().GetResult();
        return invoice;
    }

    /// <summary>
    /// Fills the first line of an invoice or order screen as the user does (the item's code typed in the code cell and
    /// Enter, then quantity and price), saves it and waits for the save to answer.
    /// </summary>
    private static void Enter(Form screen, GridView view, string toolStrip, ItemVO item, decimal quantity, decimal? price, Action<GridView>? edit = null)
    {
        UiSession.Until(() => view.DataSource is IList { Count: > 0 } && view.Columns["Code"] != null);
        view.FocusedRowHandle = 0;
        view.FocusedColumn = view.Columns["Code"];
        view.ShowEditor();
        view.EditingValue = item.Code;
        typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)!
            .Invoke(view.ActiveEditor, [new KeyEventArgs(Keys.Enter)]);
        UiSession.Until(() => (view.GetRow(0) as dynamic)?.Item?.Id == item.Id);
        view.FocusedRowHandle = 0;
        view.SetRowCellValue(0, "Quantity", quantity);
        if (price != null)
            view.SetRowCellValue(0, "ItemPrice", price);
        edit?.Invoke(view);
        Ribbon.Wait(0.5, () => false);
        UiSession.Press(screen, toolStrip, "btnSave");
        UiSession.Until(() => Application.OpenForms.OfType<AlertForm>().Any());
        NoError();
    }

    // Store, order and point-of-sale lists and reports (s22_store).

    [Fact]
    public void The_shelf_quantity_saves_the_quantity_typed_for_an_item_on_a_shelf()
    {
        var item = NewItem("Shelved item");
        var stores = new StoreFDM();
        var shelf = stores.GetNewStore(StoreVO.Kinds.Shelf, Stock().Store).GetAwaiter().GetResult();
        shelf.LocalName = shelf.EnglishName = "Shelf A";
        stores.Persist(shelf).GetAwaiter().GetResult();
        var shelfItem = new ShelfItemVO { Shelf = shelf, Item = item };
        stores.Persist(shelfItem).GetAwaiter().GetResult();
        var screen = Open<frmShelfQuantity>();
        UiSession.Until(() => Lists<ShelfItemVO>(screen, "gcShelfQuantityList", o => o.Id == shelfItem.Id));
        var view = (GridView)Member(screen, "gvShelfQuantityList");
        view.SetRowCellValue(Enumerable.Range(0, view.RowCount).First(h => view.GetRow(h) == shelfItem), "Quantity", 5m);
        UiSession.Until(() => Application.OpenForms.OfType<AlertForm>().Any());
        NoError();
        Assert.Equal(5m, new StoreFDM().GetShelfQuantityListBy(new Data.Search.Store.ShelfItemSH { ItemIdList = [item.Id] }).GetAwaiter().GetResult().Single().Quantity);
    }

    [Fact]
    public void The_cancelled_order_list_adds_the_cancellation_of_an_order_picked_on_its_screen()
    {
        var order = SavedOrder("Cancelled item");
        var list = Open<AccountsProj.Orders.frmOrderCanceledList>();
        Add<AccountsProj.Orders.frmOrderCanceled>(list, "tsOrderCanceledList", "tsOrderCanceled", item => Text(item, "tbCode") != "", item =>
        {
            ((WinControls.WinLookUpEdit)item.Controls.Find("cbKind", true)[0]).EditValue = order.Kind;
            ((WinControls.WinLookUpEdit)item.Controls.Find("cbType", true)[0]).EditValue = order.OrderType;
            Set(item, "tbReason", "Customer left");
            // The order picked on the order selection dialog.
            OnDialog<AccountsProj.Orders.frmOrderSelect>(select => Lists<OrderVO>(select, "gcOrder", o => o.Id == order.Id), select =>
            {
                Row<OrderVO>(select, "gcOrder", o => o.Id == order.Id)!.IsSelected = true;
                ((Button)Member(select, "btnSelect")).PerformClick();
            }, () => typeof(WinControls.WinButtonEdit).GetMethod("OnSelectClick", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(item.Controls.Find("stbOrder", true)[0], [EventArgs.Empty]));
        });
        UiSession.Press(list, "tsOrderCanceledList", "btnRefresh");
        UiSession.Until(() => Lists<OrderCanceledVO>(list, "gcOrderCanceled", o => o.OrderParent?.Id == order.Id && o.Reason == "Customer left"));
        Assert.Equal(OrderVO.Statuses.Canceled, new OrderFDM().GetOrderById(order.Id).GetAwaiter().GetResult().Status);
    }

    [Fact]
    public void The_order_display_shows_a_pending_order_of_today()
    {
        var order = SavedOrder("Kitchen item", o => o.Status = OrderVO.Statuses.pending);
        var display = Open<AccountsProj.Orders.frmOrderIndexDisplay>();
        UiSession.Until(() => Lists<OrderVO>(display, "gcOrderIndex", o => o.Id == order.Id));
        NoError();
    }

    /// <summary>The order item report (the voided order item report goes the same way in its own mode) lists the line of a saved order.</summary>
    [Fact]
    public void The_order_item_report_lists_the_line_of_a_saved_order()
    {
        OrderVO? order = null;
        Ribbon.Opens("frmOrderItemReport", "frmOrderItemStatus", () => order = SavedOrder("Reported order item"), report =>
        {
            UiSession.Press(report, "tsOrderItemStatus", "btnRefresh");
            UiSession.Until(() => Lists<OrderItemVO>(report, "gcOrderItemStatus", o => o.OrderParent?.Id == order!.Id));
        });
    }

    [Fact]
    public void The_order_worksheet_lists_an_item_sold_lately()
    {
        var invoice = PostedSale("Reordered item");
        var worksheet = Open<AccountsProj.Orders.frmOrderWorksheet>();
        Ribbon.Wait(1, () => false);
        UiSession.Press(worksheet, "tsOrderIndex", "btnRefresh");
        UiSession.Until(() => Lists<Data.VO.Store.Reports.OrderWorksheetVO>(worksheet, "gcWorksheet", o => o.Item?.Id == invoice.InvoiceItems[0].Item.Id));
        NoError();
    }

    [Fact]
    public void The_request_tracking_shows_the_line_of_a_saved_request()
    {
        var request = SavedOrder("Requested item", o => o.Kind = OrderVO.Kinds.Request);
        var report = Open<AccountsProj.Orders.Reports.frmRequestTracking>();
        UiSession.Press(report, "tsRequestTrackingReport", "btnRefresh");
        UiSession.Until(() => Member(report, "pivotGridControl1") is DevExpress.XtraPivotGrid.PivotGridControl { DataSource: IList<Data.VO.Store.StockTransfer.RequestTrackingVO> rows }
            && rows.Any(o => o.RequestItemSource?.OrderParent?.Id == request.Id));
        NoError();
    }

    [Fact]
    public void The_invoice_property_list_adds_a_property_saved_on_its_item_screen() =>
        AddsNamed<frmInvoicePropertyIndex, frmInvoiceProperty, InvoicePropertiesVO>(
            "tsInvoicePropertyIndex", "tsInvoicePropertyItem", "gcInvoicePropertyIndex", "Counter sales", item => ((GridControl)item.Controls.Find("gcCurrencyNoteList", true)[0]).DataSource != null, o => o.EnglishName);

    [Fact]
    public void The_cash_up_list_shows_a_cash_up_of_the_cashier()
    {
        Ribbon.SignIn();
        var properties = new FDM.Accounts.Cashup.CashUpPropertyFDM();
        var property = properties.GetNew().GetAwaiter().GetResult();
        property.LocalName = property.EnglishName = "Day shift";
        properties.Persist(property).GetAwaiter().GetResult();
        var cashUps = new FDM.Accounts.Cashup.CashUpFDM();
        var cashUp = cashUps.CashUpFor(AppBaseEntity.Instance.UserCurrentStatic, property, DateTime.Now, null, null).GetAwaiter().GetResult();
        cashUps.Persist(cashUp, false).GetAwaiter().GetResult();
        var list = Open<AccountsProj.PointOfSale.frmCashUpIndex>();
        UiSession.Until(() => Lists<Data.VO.Accounts.Cashup.CashUpVO>(list, "gcCashUpIndex", o => o.Id == cashUp.Id));
        NoError();
    }

    /// <summary>A floor of the plan and a dine-in order property serving one cost center as its table, made through the FDM layer; the table picked on the plan is saved.</summary>
    [Fact]
    public void The_floor_plan_saves_the_table_picked_on_its_floor()
    {
        Ribbon.SignIn();
        var floor = new TemplateVO { Kind = TemplateVO.Kinds.FloorPlan, LocalName = "Ground floor", EnglishName = "Ground floor" };
        new FDM.Commons.TemplateFDM().Persist(floor).GetAwaiter().GetResult();
        var costCenters = new CostCenterFDM();
        var table = costCenters.GetNew(null, default).GetAwaiter().GetResult();
        table.LocalName = table.EnglishName = "Table 7";
        costCenters.Persist(table).GetAwaiter().GetResult();
        var orders = new OrderFDM();
        var property = orders.GetNew().GetAwaiter().GetResult();
        property.LocalName = property.EnglishName = "Dine in";
        property.OrderType = OrderVO.OrderTypes.DineIn;
        property.OrderPropertyCostCenterList.Add(new OrderPropertyCostCenterVO { CostCenter = table, OrderProperty = property });
        orders.Persist(property).GetAwaiter().GetResult();
        var plan = Open<AccountsProj.Orders.frmFloorPlan>();
        UiSession.Until(() => plan.Controls.Find("Table 7", true).Length > 0);
        Click(plan.Controls.Find("Table 7", true)[0]);
        Click((Control)Member(plan, "btnSave"));
        UiSession.Until(() => Application.OpenForms.OfType<AlertForm>().Any());
        NoError();
        Assert.Contains(new FloorPlanFDM().GetFloorPlan_Tables().GetAwaiter().GetResult(), o => o.CostCenterId == table.Id && o.Id != Guid.Empty);
    }

    [Fact]
    public void The_payment_machine_list_adds_a_machine_saved_on_its_item_screen()
    {
        // The machines are kept in a file beside the running program, not in the test's database: it is put back after.
        var file = Path.Combine(Application.StartupPath, "PaymentMachines.xml");
        var kept = File.Exists(file) ? File.ReadAllText(file) : null;
        var list = Open<AppServer.Commons.PaymentMachines.frmPaymentMachines>();
        try
        {
            Add<AppServer.Commons.PaymentMachines.frmPaymentMachine>(list, "tsPaymentMachines", "tsPaymentMachine", item => Text(item, "tbBaudRate") != "", item =>
            {
                Set(item, "tbTerminalId", "T-1001");
                Set(item, "tbPortName", "COM3");
            });
            UiSession.Press(list, "tsPaymentMachines", "btnRefresh");
            UiSession.Until(() => Lists<PaymentMachine>(list, "gcPaymentMachines", o => o.TerminalId == "T-1001" && o.PortName == "COM3"));
        }
        finally
        {
            if (kept == null)
                File.Delete(file);
            else
                File.WriteAllText(file, kept);
        }
    }

    /// <summary>Loyalty points paid on a sale (as the point-of-sale payment keeps them with its invoice) are shown by the report.</summary>
    [Fact]
    public void The_loyalty_point_report_shows_the_points_paid_on_a_sale()
    {
        Ribbon.SignIn();
        var sale = Saved(InvoiceVO.Kinds.Sales, NewItem("Loyal item"), invoice => invoice.LoyaltyPoint = new LoyaltyPointVO { PointsOut = 7, Invoice = invoice });
        var report = Open<AccountsProj.PointOfSale.LoyaltyPoints.frmLoyaltyPointReport>();
        UiSession.Press(report, "tsLoyaltyPointReport", "btnRefresh");
        UiSession.Until(() => Member(report, "pivotGridControl1") is DevExpress.XtraPivotGrid.PivotGridControl { DataSource: IList<LoyaltyPointVO> rows }
            && rows.Any(o => o.Invoice?.Id == sale.Id && o.PointsOut == 7));
        NoError();
    }

    [Fact]
    public void The_appointment_list_saves_an_appointment_added_for_the_customer_picked()
    {
        Ribbon.SignIn();
        var customers = new CustomerSupplierFDM();
        var customer = customers.GetNewCustSupp(null, CustomerSupplierVO.Kinds.Customer).GetAwaiter().GetResult();
        customer.LocalName = customer.EnglishName = "Sara Salon";
        customer.Account = TestAccounts.New("Sara Salon").GetAwaiter().GetResult();
        customers.Persist(customer, false).GetAwaiter().GetResult();
        var list = Open<AppServer.Commons.Appointment.frmAppointmentList>();
        Pick(list.Controls.Find("beCustomer", true)[0], customer.Id);
        UiSession.Press(list, "tsAppointment", "btnAdd");
        var view = (GridView)Member(list, "gvAppointment");
        UiSession.Until(() => view.RowCount == 1);
        view.SetRowCellValue(0, "Subject", "Haircut");
        UiSession.Until(() => new FDM.CRM.AppointmentFDM().GetBy(DateTime.Today, DateTime.Today.AddDays(2), "").GetAwaiter().GetResult()
            .Any(o => o.Subject == "Haircut" && o.Customer?.Id == customer.Id));
        NoError();
    }

    /// <summary>Picks the entity of the id on the select dialog (frmServerSelect) the button editor opens, its search box empty (as a fresh start has it).</summary>
    private static void Pick(Control edit, Guid id)
    {
        AppServer.AppCode.AppHelper.Code = "";
        OnDialog<AppServer.BaseForm.frmServerSelect>(select => Lists<AppBaseEntity>(select, "gcSelect", o => o.Id == id), select =>
        {
            var grid = (ColumnView)((GridControl)select.Controls.Find("gcSelect", true)[0]).MainView;
            grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).First(h => (grid.GetRow(h) as AppBaseEntity)?.Id == id);
            Click(select.Controls.Find("btnSelect", true)[0]);
        }, () => typeof(WinControls.WinButtonEdit).GetMethod("OnSelectClick", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(edit, [EventArgs.Empty]));
    }

    /// <summary>Clicks the control as the mouse does (Mono's PerformClick skips a control it cannot select).</summary>
    private static void Click(Control control) =>
        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(control, [EventArgs.Empty]);

    /// <summary>Runs <paramref name="open"/>, which shows the modal dialog T; once <paramref name="ready"/> holds, <paramref name="use"/> works it (a dialog not ready in 20 s is closed).</summary>
    private static void OnDialog<T>(Func<T, bool> ready, Action<T> use, Action open) where T : Form
    {
        var end = DateTime.Now.AddSeconds(20);
        using var timer = new Timer { Interval = 100 };
        timer.Tick += (_, _) =>
        {
            if (Application.OpenForms.OfType<T>().FirstOrDefault() is not { } dialog)
                return;
            bool isReady = ready(dialog);
            if (!isReady && DateTime.Now <= end)
                return;
            timer.Stop();
            if (isReady)
                use(dialog);
            else
                dialog.Close();
        };
        timer.Start();
        open();
    }

    /// <summary>An open order of 2 of a new item at 5, on a property of its own billed to a client account, saved through the FDM layer as its screen saves it.</summary>
    private static OrderVO SavedOrder(string itemName, Action<OrderVO>? fill = null)
    {
        Ribbon.SignIn();
        var item = NewItem(itemName);
        var fdm = new OrderFDM();
        var property = fdm.GetNew().GetAwaiter().GetResult();
        property.LocalName = property.EnglishName = itemName + " orders";
        property.AccountClient = TestAccounts.New(itemName + " client").GetAwaiter().GetResult();
        fdm.Persist(property).GetAwaiter().GetResult();
        var order = fdm.GetNewOrder(property).GetAwaiter().GetResult();
        order.OrderItems.Add(new OrderItemVO { Item = item, Unit = item.Units[0].Unit, Store = Stock().Store, Quantity = 2, ItemPrice = 5 });
        fill?.Invoke(order);
        fdm.Persist(order).GetAwaiter().GetResult();
        return order;
    }

    /// <summary>An item of the group with an opening balance of 10 in the main store.</summary>
    private static ItemVO NewItem(string name)
    {
        var items = new ItemFDM();
        var (store, group) = Stock();
        var item = items.GetNewItem(group.Id).GetAwaiter().GetResult();
        item.LocalName = item.EnglishName = name;
        item.ItemBalances.Single(o => o.Store.Id == store.Id).FirstBalance = 10;
        items.Persist(item).GetAwaiter().GetResult();
        return item;
    }

    /// <summary>The invoice property of the kind, posting on saving to the accounts given.</summary>
    private static InvoicePropertiesVO Property(InvoiceVO.Kinds kind, AccountVO debit, AccountVO credit)
    {
        var property = new InvoicePropertiesVO { InvoiceKind = kind, LocalName = kind.ToString(), EnglishName = kind.ToString(), AccountDebit = debit, AccountCredit = credit, IsPost = true };
        new InvoiceFDM().Persist(property).GetAwaiter().GetResult();
        return property;
    }

    /// <summary>The unit and class an item takes, a store and an item group, made as their screens make them (once).</summary>
    private static (StoreVO Store, StoreVO Group) Stock()
    {
        var attributes = new ItemAttributeFDM();
        foreach (var kind in new[] { ItemAttributeVO.Kinds.Unit, ItemAttributeVO.Kinds.Class })
            if (!new ItemAttributeDAO().GetBy(kind).GetAwaiter().GetResult().Any())
            {
                var attribute = attributes.GetNewItemAttribute(kind).GetAwaiter().GetResult();
                attribute.LocalName = attribute.EnglishName = kind.ToString();
                attribute.StockEffect = true;
                attributes.Persist(attribute).GetAwaiter().GetResult();
            }
        StoreVO Of(StoreVO.Kinds kind, string name)
        {
            if (new StoreDAO().GetBy(kind).GetAwaiter().GetResult().FirstOrDefault(o => o.EnglishName == name) is { } stored)
                return stored;
            var fdm = new StoreFDM();
            var store = fdm.GetNewStore(kind).GetAwaiter().GetResult();
            store.LocalName = store.EnglishName = name;
            fdm.Persist(store).GetAwaiter().GetResult();
            return store;
        }
        return (Of(StoreVO.Kinds.Store, "Main store"), Of(StoreVO.Kinds.ItemGroup, "Goods"));
    }

    /// <summary>Shows the screen as frmRunForm shows it for its ribbon item, in the main window.</summary>
    private static T Open<T>() where T : Form, new()
    {
        var form = new T { MdiParent = Main() };
        form.Show();
        return form;
    }

    /// <summary>Signs in with the local currency and shows a main window (by the name the screens find it).</summary>
    private static Form Main()
    {
        Ribbon.SignIn();
        UiSession.UseFormsContext();
        var main = new Form { Name = "frmDashBoard", IsMdiContainer = true, Width = 1400, Height = 900 };
        main.Show();
        return main;
    }

    /// <summary><see cref="Ribbon.Add"/>, where an error alert fails the test.</summary>
    private static void Add<TItem>(Form list, string toolStrip, string itemToolStrip, Func<TItem, bool> loaded, Action<TItem> fill) where TItem : Form
    {
        Ribbon.Add(list, toolStrip, itemToolStrip, loaded, fill);
        NoError();
    }

    /// <summary>Fails on an error alert (AppHelper.ShowException) left open.</summary>
    private static void NoError()
    {
        var error = Application.OpenForms.OfType<AlertForm>().FirstOrDefault(o => o.Text == HelperName.AlertInfo);
        Assert.True(error == null, error == null ? "" : string.Join(" ", error.Controls.Cast<Control>().Select(o => o.Text)));
    }

    private static bool Lists<TRow>(Form form, string grid, Func<TRow, bool> match) where TRow : class => Row(form, grid, match) != null;

    private static TRow? Row<TRow>(Form form, string grid, Func<TRow, bool> match) where TRow : class
    {
        var view = (ColumnView)((GridControl)form.Controls.Find(grid, true)[0]).MainView;
        return Enumerable.Range(0, view.RowCount).Select(h => view.GetRow(h)).OfType<TRow>().FirstOrDefault(match);
    }

    private static string Text(Control parent, string name) => parent.Controls.Find(name, true)[0].Text;

    private static void Set(Control parent, string name, string text) => parent.Controls.Find(name, true)[0].Text = text;

    // Item screen: add-ons and a made item's raw lines.

    /// <summary>The Adds On tab's add button opens the item picker listing the items: Cheese picked there joins Burger's add-ons.</summary>
    [Fact]
    public void The_add_on_button_picks_an_item_the_item_picker_lists()
    {
        var cheese = NewItem("Cheese");
        AppServer.BaseForm.AppFormBase.currentObj = NewItem("Burger").Id;
        var item = Open<frmItem>();
        UiSession.Until(() => Member(item, "gcAddOnList") is GridControl { DataSource: not null });
        OnDialog<AppServer.BaseForm.frmServerSelect>(select => Lists<ItemVO>(select, "gcSelect", o => o.Id == cheese.Id), select =>
        {
            var grid = (ColumnView)((GridControl)select.Controls.Find("gcSelect", true)[0]).MainView;
            grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).First(h => (grid.GetRow(h) as ItemVO)?.Id == cheese.Id);
            Click(select.Controls.Find("btnSelect", true)[0]);
        }, () => Click(item.Controls.Find("btnAddAddOns", true)[0]));
        Assert.Equal([cheese.Id], ((ItemVO)Member(item, "_item")).ItemAddOnList.Select(o => o.Item.Id));
    }

    /// <summary>Enter on the name cell of Burger's add-on Cheese, the item picker it opens cancelled: the add-on keeps Cheese.</summary>
    [Fact]
    public void An_add_on_keeps_its_item_when_the_item_picker_opened_by_enter_is_cancelled()
    {
        var cheese = NewItem("Kept cheese");
        AppServer.BaseForm.AppFormBase.currentObj = NewItem("Kept burger").Id;
        var item = Open<frmItem>();
        UiSession.Until(() => Member(item, "gcAddOnList") is GridControl { DataSource: not null });
        var edited = (ItemVO)Member(item, "_item");
        edited.ItemAddOnList.Add(new AddOnsVO { Item = cheese, ItemParent = edited });
        var view = (GridView)Member(item, "gvAddOnList");
        view.RefreshData();
        view.FocusedRowHandle = 0;
        view.FocusedColumn = view.Columns["Item.Name"];
        OnDialog<AppServer.BaseForm.frmServerSelect>(o => true, o => o.Close(),
            () => typeof(frmItem).GetMethod("gvAddOnList_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(item, [view, new KeyEventArgs(Keys.Enter)]));
        Assert.Equal([cheese.Id], edited.ItemAddOnList.Select(o => o.Item?.Id));
    }

    /// <summary>The Special Offer tab's add button, with Cheese given back by the item picker twice (through AppHelper.ObjectList, as the picker gives its picks): Cheese joins Burger's special items once.</summary>
    [Fact]
    public void A_special_item_picked_twice_joins_the_items_special_offer_once()
    {
        var cheese = NewItem("Cheese");
        AppServer.BaseForm.AppFormBase.currentObj = NewItem("Burger").Id;
        var item = Open<frmItem>();
        UiSession.Until(() => Member(item, "gcAddOnList") is GridControl { DataSource: not null });
        for (int pick = 0; pick < 2; pick++)
            OnDialog<AppServer.BaseForm.frmServerSelect>(select => Member(select, "gcSelect") is GridControl { MainView: ColumnView { Columns.Count: > 0 } }, select =>
            {
                // The picker's load starts its result list afresh once its grid is made.
                Ribbon.Wait(1, () => false);
                AppServer.AppCode.AppHelper.ObjectList = new List<object> { cheese };
                select.Close();
            }, () => Click(item.Controls.Find("btnAddSpecialItem", true)[0]));
        Assert.Equal([cheese.Id], ((ItemVO)Member(item, "_item")).ItemSpecialOffers.Select(o => o.ItemSpecial.Id));
    }

    /// <summary>Add-ons put in on Burger's Adds On tab as its add button puts them (Item the add-on, ItemParent Burger) and saved read back in a new session as Cheese and Sauce.</summary>
    [Fact]
    public void Add_ons_saved_on_an_items_adds_on_tab_keep_their_items_in_a_new_session()
    {
        var (cheese, sauce, burger) = (NewItem("Cheese"), NewItem("Sauce"), NewItem("Burger"));
        AppServer.BaseForm.AppFormBase.currentObj = burger.Id;
        var item = Open<frmItem>();
        UiSession.Until(() => Member(item, "gcAddOnList") is GridControl { DataSource: not null });
        var edited = (ItemVO)Member(item, "_item");
        foreach (var addOn in new[] { cheese, sauce })
            edited.ItemAddOnList.Add(new AddOnsVO { Item = addOn, ItemParent = edited });
        UiSession.Press(item, "tsItem", "btnSave");
        UiSession.Until(() => Application.OpenForms.OfType<AlertForm>().Any());
        NoError();
        Data.DAO.RepositoryBase.SessionDisconnectAsync().GetAwaiter().GetResult();
        Assert.Equal(["Cheese", "Sauce"], new ItemFDM().GetItemById(burger.Id).GetAwaiter().GetResult().ItemAddOnList.Select(o => o.Item.EnglishName).OrderBy(o => o));
    }

    /// <summary>A made item (raw line 2 of a raw item) saved on its screen, then another item saved: a manufacturing invoice of 1 of it, with no alert, takes out 2 of the raw item, and the made item holds that line only (no blank line from the screen's entry row).</summary>
    [Fact]
    public void A_made_item_saved_on_its_screen_before_another_item_keeps_no_blank_raw_line()
    {
        var (property, made, raw) = Manufacturing("Gift box");
        new ItemDAO().UpdateAsync(made, nameof(ItemVO.ItemClass), MadeGoods()).GetAwaiter().GetResult();
        Data.DAO.RepositoryBase.SessionDisconnectAsync().GetAwaiter().GetResult();
        AppServer.BaseForm.AppFormBase.currentObj = made.Id;
        var item = Open<frmItem>();
        UiSession.Until(() => Member(item, "gcItemRaw") is GridControl { DataSource: IList { Count: 2 } });
        UiSession.Press(item, "tsItem", "btnSave");
        UiSession.Until(() => Application.OpenForms.OfType<AlertForm>().Any());
        Application.OpenForms.OfType<AlertForm>().Single().Close();
        NewItem("Saved after the gift box");
        var screen = new AccountsProj.Store.Manufacturing.frmManufacturingInvoice();
        screen.ManufacturingInvoiceShow(property);
        Enter(screen, (GridView)Member(screen, "gvPurchaseInvoice"), "tsManufacturingInvoice", made, 1, null);
        Assert.Equal(8m, Balance(raw));
        Assert.Single(new ItemFDM().GetItemRawsBySearch(new InvoiceFDM.Search { Item = made }).GetAwaiter().GetResult());
    }

    /// <summary>An item saved as its screen saves it, with no opening quantity in its store: no opening invoice line is posted for it.</summary>
    [Fact]
    public void An_item_saved_with_no_opening_quantity_gets_no_opening_line()
    {
        var items = new ItemFDM();
        var item = items.GetNewItem(Stock().Group.Id).GetAwaiter().GetResult();
        item.LocalName = item.EnglishName = "No opening item";
        items.Persist(item).GetAwaiter().GetResult();
        using var session = Data.DAO.RepositoryBase.Session.SessionFactory.OpenSession();
        Assert.Empty(session.QueryOver<InvoiceItemVO>().Where(o => o.Item.Id == item.Id).List());
    }

    // Sale and purchase screens: the Type and Customer boxes.

    /// <summary>
    /// A new sale (purchase) opens with the type Cash, the customer box open and the types ticked on its property listed;
    /// Credit and the party picked with the customer box's button are saved, shown again when opened, kept by a second save,
    /// and its 68 is posted to the party's own account.
    /// </summary>
    [Theory]
    [InlineData(InvoiceVO.Kinds.Sales, CustomerSupplierVO.Kinds.Customer, "Alpha Trading", 68)]
    [InlineData(InvoiceVO.Kinds.Purchases, CustomerSupplierVO.Kinds.Supplier, "Beta Supplies", -68)]
    public void A_credit_invoice_to_a_party_picked_on_its_screen_keeps_its_type_and_party_opened_again_and_posts_to_the_partys_account(InvoiceVO.Kinds kind, CustomerSupplierVO.Kinds partyKind, string name, decimal balance)
    {
        var (invoice, type, customer, party, property, item) = PartyScreen(kind, partyKind, name);
        Assert.Equal((InvoiceVO.InvoiceTypes.Cash, true, true), ((InvoiceVO.InvoiceTypes)type.EditValue, type.Enabled, customer.Enabled));
        Assert.Equal(["Cash", "Credit"], type.Items.Cast<object>().Select(o => o.ToString()));
        type.Focus();
        type.SelectedIndex = 1;
        type.ClosePopup();
        Pick(customer, party);
        Enter(invoice, invoice.gridViewInvoice, "tsInvoice", item, 1, 68);
        Application.OpenForms.OfType<AlertForm>().ToList().ForEach(o => o.Dispose());
        UiSession.Press(invoice, "tsInvoice", "btnPrevious");
        UiSession.Until(() => Text(invoice, "tbInvoiceTotalNet") == "68");
        Assert.Equal((name, InvoiceVO.InvoiceTypes.Credit), (customer.Text, (InvoiceVO.InvoiceTypes)type.EditValue));
        UiSession.Press(invoice, "tsInvoice", "btnSave");
        UiSession.Until(() => Application.OpenForms.OfType<AlertForm>().Any());
        NoError();
        var id = new InvoiceFDM().GetLastInvoice(new InvoiceVO { InvoiceProperty = property }).GetAwaiter().GetResult().Id;
        using var session = Data.DAO.RepositoryBase.Session.SessionFactory.OpenSession();
        var stored = session.Get<InvoiceVO>(id);
        Assert.Equal((InvoiceVO.InvoiceTypes.Credit, party.Id, name), (stored.Type, stored.CustomerSupplier?.Id, stored.ClientName));
        Assert.Equal(balance, new ReconciliationDAO().GetAccountBalance(party.Account.Id, DateTime.Today.AddDays(1)).GetAwaiter().GetResult());
    }

    /// <summary>
    /// After a Credit sale (purchase) of 68 to the party picked with the customer box's button is saved, the screen's new invoice
    /// shows an empty customer box and its 6 is stored with no party and no client name, posted to the property's account;
    /// the first keeps the party, and a third with the party picked again is the party's.
    /// </summary>
    [Theory]
    [InlineData(InvoiceVO.Kinds.Sales, CustomerSupplierVO.Kinds.Customer, "Alpha Trading", 1)]
    [InlineData(InvoiceVO.Kinds.Purchases, CustomerSupplierVO.Kinds.Supplier, "Beta Supplies", -1)]
    public void The_new_invoice_after_a_credit_invoice_to_a_party_shows_and_stores_no_party(InvoiceVO.Kinds kind, CustomerSupplierVO.Kinds partyKind, string name, decimal sign)
    {
        var (invoice, type, customer, party, property, item) = PartyScreen(kind, partyKind, name);
        type.Focus();
        type.SelectedIndex = 1;
        type.ClosePopup();
        Pick(customer, party);
        Enter(invoice, invoice.gridViewInvoice, "tsInvoice", item, 1, 68);
        foreach (var price in new[] { 6m, 7m })
        {
            Application.OpenForms.OfType<AlertForm>().ToList().ForEach(o => o.Dispose());
            UiSession.Until(() => Text(invoice, "tbInvoiceTotalNet") == "0");
            Assert.Equal("", customer.Text);
            if (price == 7)
                Pick(customer, party);
            Enter(invoice, invoice.gridViewInvoice, "tsInvoice", item, 1, price);
        }
        using var session = Data.DAO.RepositoryBase.Session.SessionFactory.OpenSession();
        var stored = session.QueryOver<InvoiceVO>().Where(o => o.InvoiceProperty.Id == property.Id).List().OrderBy(o => o.InvoiceTotalNet);
        Assert.Equal(new (Guid?, string?)[] { (null, null), (party.Id, name), (party.Id, name) }, stored.Select(o => (o.CustomerSupplier?.Id, o.ClientName)));
        var balances = new ReconciliationDAO();
        Assert.Equal((sign * 6, sign * 75), (balances.GetAccountBalance((sign > 0 ? property.AccountDebit : property.AccountCredit).Id, DateTime.Today.AddDays(1)).GetAwaiter().GetResult(), balances.GetAccountBalance(party.Account.Id, DateTime.Today.AddDays(1)).GetAwaiter().GetResult()));
    }

    /// <summary>A sale's customer of 30 credit days picked twice: the due date is 30 days after the invoice date, not 60.</summary>
    [Fact]
    public void A_customer_picked_twice_on_a_sale_gives_a_due_date_of_its_credit_days_after_the_invoice_date()
    {
        var (invoice, _, customer, party, _, _) = PartyScreen(InvoiceVO.Kinds.Sales, CustomerSupplierVO.Kinds.Customer, "Delta Credit");
        party.CreditDays = 30;
        new CustomerSupplierFDM().Persist(party, false).GetAwaiter().GetResult();
        Pick(customer, party);
        Pick(customer, party);
        var date = (string name) => ((DevExpress.XtraEditors.DateEdit)Member(invoice, name)).DateTime.Date;
        Assert.Equal(date("dtInvoiceDate").AddDays(30), date("dtDueDate"));
    }

    /// <summary>A customer (supplier) of the name with an account of its own, and the sale (purchase) screen, opened on the main program, of a new property whose types are Cash and Credit.</summary>
    private (frmInvoice Invoice, WinControls.WinLookUpEdit Type, WinControls.WinButtonEdit Customer, CustomerSupplierVO Party, InvoicePropertiesVO Property, ItemVO Item) PartyScreen(InvoiceVO.Kinds kind, CustomerSupplierVO.Kinds partyKind, string name)
    {
        var item = NewItem(name + " item");
        var parties = new CustomerSupplierFDM();
        var party = parties.GetNewCustSupp(null, partyKind).GetAwaiter().GetResult();
        party.LocalName = party.EnglishName = name;
        party.Account = TestAccounts.New(name).GetAwaiter().GetResult();
        parties.Persist(party, false).GetAwaiter().GetResult();
        var property = Property(kind, TestAccounts.New(name + " debit").GetAwaiter().GetResult(), TestAccounts.New(name + " credit").GetAwaiter().GetResult());
        property.InvoicePropertyTypes = [new() { InvoiceProperty = property, Type = InvoiceVO.InvoiceTypes.Cash }, new() { InvoiceProperty = property, Type = InvoiceVO.InvoiceTypes.Credit }];
        new InvoiceFDM().Persist(property).GetAwaiter().GetResult();
        Main();
        var invoice = new frmInvoice();
        invoice.InvoiceShow(kind, property);
        UiSession.Until(() => invoice.gridViewInvoice.DataSource is IList { Count: > 0 } && invoice.gridViewInvoice.Columns["Code"] != null);
        return (invoice, (WinControls.WinLookUpEdit)Member(invoice, "cbType"), (WinControls.WinButtonEdit)Member(invoice, "stbCustomer"), party, property, item);
    }

    /// <summary>Picks the party in the list the customer box's button opens, with a double click as the user does.</summary>
    private static void Pick(WinControls.WinButtonEdit customer, CustomerSupplierVO party) =>
        OnDialog<AccountsProj.Common.frmAccountingShow>(select => Lists<AppBaseEntity>(select, "gcSelect", o => o.Id == party.Id), select =>
        {
            var grid = (GridControl)select.Controls.Find("gcSelect", true)[0];
            ((ColumnView)grid.MainView).FocusedRowHandle = Enumerable.Range(0, ((ColumnView)grid.MainView).RowCount).First(h => (((ColumnView)grid.MainView).GetRow(h) as AppBaseEntity)?.Id == party.Id);
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(grid.Grid, [EventArgs.Empty]);
        }, () => typeof(WinControls.WinButtonEdit).GetMethod("OnSelectClick", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(customer, [EventArgs.Empty]));

    // Invoice property screen: the Type Option list.

    /// <summary>A new invoice property's Type Option list lists each type once (Cash showed twice); Cash and Credit ticked there are saved as its types.</summary>
    [Fact]
    public void The_invoice_property_type_option_list_lists_each_type_once_and_saves_the_ticked_ones()
    {
        var list = Open<frmInvoicePropertyIndex>();
        var listed = new List<object>();
        Add<frmInvoiceProperty>(list, "tsInvoicePropertyIndex", "tsInvoicePropertyItem", item => ((WinControls.WinCheckedComboBoxEdit)Member(item, "cbInvoicePropertyType")).Properties.Items.Count > 0, item =>
        {
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem o in ((WinControls.WinCheckedComboBoxEdit)Member(item, "cbInvoicePropertyType")).Properties.Items)
            {
                listed.Add(o.Value);
                o.CheckState = o.Value is InvoiceVO.InvoiceTypes.Cash or InvoiceVO.InvoiceTypes.Credit ? CheckState.Checked : CheckState.Unchecked;
            }
            Set(item, "tbEnglishName", "Typed sales");
            Set(item, "tbLocalName", "Typed sales");
        });
        Assert.Equal(listed.Distinct(), listed);
        using var session = Data.DAO.RepositoryBase.Session.SessionFactory.OpenSession();
        var stored = session.Get<InvoicePropertiesVO>(new InvoiceFDM().GetBy("Typed sales").GetAwaiter().GetResult().Single().Id);
        Assert.Equal([InvoiceVO.InvoiceTypes.Cash, InvoiceVO.InvoiceTypes.Credit], stored.InvoicePropertyTypes.Select(o => o.Type).OrderBy(o => o));
    }

    // Item List: the raw items import.

    /// <summary>Pen set opened on its item screen, then Blue pen 3 and Red pen 2 imported for it with the Item List's raw items import: opened again in the same run, its Manufacturing tab shows both lines (and the entry row).</summary>
    [Fact]
    public void Raw_lines_imported_for_a_made_item_opened_before_show_when_it_is_opened_again()
    {
        var (blue, red, set) = (NewItem("Blue pen"), NewItem("Red pen"), NewItem("Pen set"));
        new ItemDAO().UpdateAsync(set, nameof(ItemVO.ItemClass), MadeGoods()).GetAwaiter().GetResult();
        Data.DAO.RepositoryBase.SessionDisconnectAsync().GetAwaiter().GetResult();
        AppServer.BaseForm.AppFormBase.currentObj = set.Id;
        var item = Open<frmItem>();
        UiSession.Until(() => Member(item, "gcItemRaw") is GridControl { DataSource: IList { Count: 1 } });
        item.Dispose();
        var table = new System.Data.DataTable();
        table.Columns.AddRange([new("ItemCode"), new("RawItemCode"), new("Quantity")]);
        table.Rows.Add(set.Code, blue.Code, "3");
        table.Rows.Add(set.Code, red.Code, "2");
        var list = Open<frmItemIndex>();
        var imports = (ToolStripDropDownButton)((ToolStrip)list.Controls.Find("tsItemIndex", true)[0]).Items["btnImports"];
        OnDialog<AppServer.Commons.frmImportFromExcel>(o => true, o =>
        {
            ((GridControl)o.Controls.Find("gcEntryVoucherImport", true)[0]).DataSource = table;
            ((DevExpress.XtraBars.Navigation.NavButton)Member(o, "btnImport")).PerformClick();
        }, () => imports.DropDownItems["btnRawItemsImport"].PerformClick());
        NoError();
        AppServer.BaseForm.AppFormBase.currentObj = set.Id;
        item = Open<frmItem>();
        UiSession.Until(() => Member(item, "gcItemRaw") is GridControl { DataSource: IList { Count: > 0 } });
        var rows = ((IList)((GridControl)Member(item, "gcItemRaw")).DataSource).OfType<Data.VO.Store.Manufacturing.ItemRawVO>().Where(o => o.Item != null);
        Assert.Equal([("Blue pen", 3m), ("Red pen", 2m)], rows.Select(o => (o.Item.EnglishName, o.Quantity)).OrderBy(o => o.EnglishName));
    }

    /// <summary>A net total typed on a sale line that carries a discount prices the line to give that net: 3 less 10 typed as 80 net is priced 30.</summary>
    [Fact]
    public void A_net_total_typed_on_a_discounted_sale_line_prices_the_line_to_give_that_net()
    {
        DiscountedSaleLine("Net", (_, view) =>
        {
            view.FocusedColumn = view.Columns["TotalNet"];
            view.ShowEditor();
            view.EditingValue = "80";
            view.CloseEditor();
            Ribbon.Wait(0.5, () => false);
            Assert.Equal(30m, ((InvoiceItemVO)view.GetRow(0)).ItemPrice);
        });
    }

    // Floor plan: a table added on the plan.

    /// <summary>Table 12 picked on the plan, a table added beside it and the plan saved: the new table is stored where it is shown, 140 pixels right of Table 12.</summary>
    [Fact]
    public void A_table_added_beside_a_table_on_the_floor_plan_is_saved_where_it_is_shown()
    {
        Ribbon.SignIn();
        var floor = new TemplateVO { Kind = TemplateVO.Kinds.FloorPlan, LocalName = "Terrace", EnglishName = "Terrace" };
        new FDM.Commons.TemplateFDM().Persist(floor).GetAwaiter().GetResult();
        var costCenters = new CostCenterFDM();
        var table = costCenters.GetNew(null, default).GetAwaiter().GetResult();
        table.LocalName = table.EnglishName = "Table 12";
        costCenters.Persist(table).GetAwaiter().GetResult();
        var orders = new OrderFDM();
        var property = orders.GetNew().GetAwaiter().GetResult();
        property.LocalName = property.EnglishName = "Terrace dine in";
        property.OrderType = OrderVO.OrderTypes.DineIn;
        property.OrderPropertyCostCenterList.Add(new OrderPropertyCostCenterVO { CostCenter = table, OrderProperty = property });
        orders.Persist(property).GetAwaiter().GetResult();
        var plan = Open<AccountsProj.Orders.frmFloorPlan>();
        UiSession.Until(() => plan.Controls.Find("Table 12", true).Length > 0);
        var before = new FloorPlanFDM().GetFloorPlan_Tables().GetAwaiter().GetResult().Select(o => o.Id).ToList();
        Click(plan.Controls.Find("Table 12", true)[0]);
        Click((Control)Member(plan, "btnAdd"));
        Click((Control)Member(plan, "btnSave"));
        UiSession.Until(() => Application.OpenForms.OfType<AlertForm>().Any());
        NoError();
        var tables = new FloorPlanFDM().GetFloorPlan_Tables().GetAwaiter().GetResult();
        var picked = tables.Single(o => o.CostCenterId == table.Id);
        var added = tables.Single(o => !before.Contains(o.Id) && o.LocalName.StartsWith("New table"));
        Assert.Equal((picked.PointX + 140, picked.PointY), (added.PointX, added.PointY));
    }

    /// <summary>Table 9 picked on the plan and deleted, then the plan saved: the save succeeds and Table 9 stays deleted.</summary>
    [Fact]
    public void A_table_deleted_from_the_floor_plan_stays_deleted_when_the_plan_is_saved()
    {
        Ribbon.SignIn();
        var floor = new TemplateVO { Kind = TemplateVO.Kinds.FloorPlan, LocalName = "Patio", EnglishName = "Patio" };
        new FDM.Commons.TemplateFDM().Persist(floor).GetAwaiter().GetResult();
        var costCenters = new CostCenterFDM();
        var table = costCenters.GetNew(null, default).GetAwaiter().GetResult();
        table.LocalName = table.EnglishName = "Table 9";
        costCenters.Persist(table).GetAwaiter().GetResult();
        var orders = new OrderFDM();
        var property = orders.GetNew().GetAwaiter().GetResult();
        property.LocalName = property.EnglishName = "Patio dine in";
        property.OrderType = OrderVO.OrderTypes.DineIn;
        property.OrderPropertyCostCenterList.Add(new OrderPropertyCostCenterVO { CostCenter = table, OrderProperty = property });
        orders.Persist(property).GetAwaiter().GetResult();
        var plan = Open<AccountsProj.Orders.frmFloorPlan>();
        UiSession.Until(() => plan.Controls.Find("Table 9", true).Length > 0);
        var button = plan.Controls.Find("Table 9", true)[0];
        Click(button);
        var picked = (FloorPlanVO)button.Tag;
        UiSession.Until(() => picked.Id != Guid.Empty);
        Click((Control)Member(plan, "btnDelete"));
        UiSession.Until(() => Application.OpenForms.OfType<AlertForm>().Any());
        NoError();
        Application.OpenForms.OfType<AlertForm>().ToList().ForEach(o => o.Dispose());
        Click((Control)Member(plan, "btnSave"));
        UiSession.Until(() => Application.OpenForms.OfType<AlertForm>().Any());
        NoError();
        Assert.DoesNotContain(new FloorPlanFDM().GetFloorPlan_Tables().GetAwaiter().GetResult(), o => o.Id == picked.Id);
    }

    /// <summary>The colour column of an order line offers the colours (it offered the sizes): a saved order opened again, its line given the colour Crimson and saved, keeps Crimson.</summary>
    [Fact]
    public void A_line_of_a_saved_order_opened_again_takes_a_colour_and_keeps_it()
    {
        var attributes = new ItemAttributeFDM();
        var colour = attributes.GetNewItemAttribute(ItemAttributeVO.Kinds.Color).GetAwaiter().GetResult();
        colour.LocalName = colour.EnglishName = "Crimson";
        attributes.Persist(colour).GetAwaiter().GetResult();
        var size = attributes.GetNewItemAttribute(ItemAttributeVO.Kinds.Size).GetAwaiter().GetResult();
        size.LocalName = size.EnglishName = "Size 44";
        attributes.Persist(size).GetAwaiter().GetResult();
        var order = SavedOrder("Coloured order item");
        var screen = new AccountsProj.Orders.frmOrder { MdiParent = Main() };
        screen.OrderShow(order.Id, order.OrderProperty);
        var view = (GridView)((GridControl)Member(screen, "gcOrder")).MainView;
        UiSession.Until(() => view.DataSource is IList { Count: > 1 } && view.Columns["ItemColor.Id"] != null);
        view.FocusedRowHandle = 0;
        view.FocusedColumn = view.Columns["ItemColor.Id"];
        view.ShowEditor();
        var box = (ComboBox)view.ActiveEditor!;
        box.SelectedIndex = box.FindStringExact("Crimson");
        Ribbon.Wait(0.5, () => false);
        UiSession.Press(screen, "tsOrder", "btnSave");
        UiSession.Until(() => Application.OpenForms.OfType<AlertForm>().Any());
        NoError();
        using var session = Data.DAO.RepositoryBase.Session.SessionFactory.OpenSession();
        Assert.Equal(colour.Id, session.Get<OrderVO>(order.Id).OrderItems.Single(o => o.Item != null).ItemColor?.Id);
    }

    // Store reports and the invoice screen.

    /// <summary>The item analysis run to today's date (the box at midnight, as a picked day is) shows a sale made earlier today.</summary>
    [Fact]
    public void The_item_analysis_to_todays_date_shows_a_sale_made_today()
    {
        InvoiceVO sale = null!;
        Shows("frmItemAnalysis", "frmItemAnalysis", () => sale = PostedSale("Analysed today item"), "tsItemAnalysis", report =>
            Lists<InvoiceItemMovementVO>(report, "gcGeneralInventory", o => o.Item?.Id == sale.InvoiceItems[0].Item.Id),
            report => ((DevExpress.XtraEditors.DateEdit)Member(report, "dtToDate")).DateTime = DateTime.Today);
    }

    /// <summary>A saved sale with a followup, opened again on its screen and saved, keeps its followup.</summary>
    [Fact]
    public void A_saved_sale_with_a_followup_opened_again_and_saved_keeps_its_followup()
    {
        Main();
        var sale = Saved(InvoiceVO.Kinds.Sales, NewItem("Followed item"), o => o.Followups =
            [new FollowupVO { Invoice = o, Code = "F-" + o.Code, Note = "Call back", SendDate = DateTime.Now, SeenDate = DateTime.Now }]);
        var invoice = new frmInvoice();
        invoice.InvoiceShow(sale.Kind, sale.InvoiceProperty, sale.Id);
        UiSession.Until(() => Text(invoice, "tbInvoiceTotalNet") == "10");
        UiSession.Press(invoice, "tsInvoice", "btnSave");
        UiSession.Until(() => Application.OpenForms.OfType<AlertForm>().Any());
        NoError();
        using var session = Data.DAO.RepositoryBase.Session.SessionFactory.OpenSession();
        Assert.Equal(["Call back"], session.Get<InvoiceVO>(sale.Id).Followups.Select(o => o.Note));
    }

    // Invoice grid logic.

    /// <summary>A sale of Pen 1 at 100 and Book 3 at 100 given 40 off in its footer's invoice discount: the 40 is shared by the lines as their gross, 10 and 30.</summary>
    [Fact]
    public void An_invoice_discount_typed_in_a_sales_footer_is_shared_by_its_lines_as_their_gross()
    {
        var (pen, book) = (NewItem("Shared pen"), NewItem("Shared book"));
        var property = Property(InvoiceVO.Kinds.Sales, TestAccounts.New("Shared party").GetAwaiter().GetResult(), TestAccounts.New("Shared sales").GetAwaiter().GetResult());
        Main();
        var invoice = new frmInvoice();
        invoice.InvoiceShow(InvoiceVO.Kinds.Sales, property);
        var view = invoice.gridViewInvoice;
        UiSession.Until(() => view.DataSource is IList { Count: > 0 } && view.Columns["Code"] != null);
        foreach (var (row, item, quantity) in new[] { (0, pen, 1m), (1, book, 3m) })
        {
            UiSession.Until(() => view.RowCount > row);
            view.FocusedRowHandle = row;
            view.FocusedColumn = view.Columns["Code"];
            view.ShowEditor();
            view.EditingValue = item.Code;
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)!
                .Invoke(view.ActiveEditor, [new KeyEventArgs(Keys.Enter)]);
            UiSession.Until(() => (view.GetRow(row) as InvoiceItemVO)?.Item?.Id == item.Id);
            view.FocusedRowHandle = row;
            view.SetRowCellValue(row, "Quantity", quantity);
            view.SetRowCellValue(row, "ItemPrice", 100m);
        }
        Ribbon.Wait(0.5, () => false);
        Set(invoice, "tbInvoiceDiscount", "40");
        invoice.GetType().GetMethod("tbInvoiceDiscount_Leave", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(invoice, [null, EventArgs.Empty]);
        Ribbon.Wait(1, () => false);
        NoError();
        var lines = ((IList<InvoiceItemVO>)view.DataSource).Where(o => o.Item != null);
        Assert.Equal([("Shared pen", 10m), ("Shared book", 30m)], lines.Select(o => (o.Item.EnglishName, o.DiscountedMoney)));
    }

    /// <summary>A sale line given a customer and no account: its account cell shows nothing, with no error.</summary>
    [Fact]
    public void A_sale_line_with_a_customer_and_no_account_shows_an_empty_account_cell()
    {
        var property = Property(InvoiceVO.Kinds.Sales, TestAccounts.New("Line party").GetAwaiter().GetResult(), TestAccounts.New("Line sales").GetAwaiter().GetResult());
        Main();
        var invoice = new frmInvoice();
        invoice.InvoiceShow(InvoiceVO.Kinds.Sales, property);
        var view = invoice.gridViewInvoice;
        UiSession.Until(() => view.DataSource is IList { Count: > 0 } && view.Columns["ItemAccount"] != null);
        ((InvoiceItemVO)view.GetRow(0)).CustomerSupplier = new CustomerSupplierVO { Name = "Line customer" };
        Assert.Equal("", view.GetRowCellDisplayText(0, view.Columns["ItemAccount"]));
    }

    /// <summary>On a point of sale that collects quantities, an item picked three times on the favourites list (kept open) comes in as one line of quantity 3.</summary>
    [Fact]
    public void A_point_of_sale_collecting_quantities_takes_an_item_picked_three_times_as_one_line_of_3()
    {
        var item = NewItem("Collected item");
        var property = Property(InvoiceVO.Kinds.POS, TestAccounts.New("Collect box").GetAwaiter().GetResult(), TestAccounts.New("Collect sales").GetAwaiter().GetResult());
        property.IsQuantityCollect = true;
        new InvoiceFDM().Persist(property).GetAwaiter().GetResult();
        Main();
        var pos = new AccountsProj.PointOfSale.frmPointOfSale();
        pos.ShowForm(property);
        var view = (GridView)Member(pos, "gvInvoice");
        UiSession.Until(() => view.DataSource is IList);
        // As the favourites list hands the three picks over: the code, the count as the quantity, the first free row.
        pos.GetType().GetField("_itemQuantity", BindingFlags.Instance | BindingFlags.NonPublic)!.SetValue(pos, 3m);
        AppServer.AppCode.AppHelper.Code = item.Code;
        var inserted = pos.itemInsert(0);
        UiSession.Until(() => inserted.IsCompleted);
        NoError();
        Assert.Equal([3m], ((IList<InvoiceItemVO>)view.DataSource).Where(o => o.Item?.Id == item.Id).Select(o => o.Quantity));
    }

    // Item screen and stock transfer list.

    /// <summary>A saved item opened on its item screen, its group picker cancelled, then saved: the item keeps its group.</summary>
    [Fact]
    public void An_item_saved_after_its_group_picker_is_cancelled_keeps_its_group()
    {
        var pen = NewItem("Grouped pen");
        var group = Stock().Group;
        Data.DAO.RepositoryBase.SessionDisconnectAsync().GetAwaiter().GetResult();
        AppServer.BaseForm.AppFormBase.currentObj = pen.Id;
        var item = Open<frmItem>();
        UiSession.Until(() => Text(item, "tbCode") == pen.Code && Text(item, "stbGroup") != "");
        var groupBox = item.Controls.Find("stbGroup", true)[0];
        OnDialog<AppServer.BaseForm.frmServerSelect>(o => true, o => o.Close(),
            () => typeof(WinControls.WinButtonEdit).GetMethod("OnSelectClick", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(groupBox, [EventArgs.Empty]));
        UiSession.Press(item, "tsItem", "btnSave");
        UiSession.Until(() => Application.OpenForms.OfType<AlertForm>().Any());
        NoError();
        Data.DAO.RepositoryBase.SessionDisconnectAsync().GetAwaiter().GetResult();
        Assert.Equal(group.Id, new ItemDAO().GetBy(pen.Id).GetAwaiter().GetResult().ItemGroup?.Id);
    }

    /// <summary>The stock transfer list sorted by a column header, so that a transfer's row is not at its place in the list behind the grid: Delete takes out the focused transfer, and the one at that place in the list stays.</summary>
    [Fact]
    public void Delete_on_the_stock_transfer_list_sorted_by_a_column_deletes_the_focused_transfer()
    {
        var ours = new List<StockTransferVO>();
        Ribbon.Opens("frmStockTransferIndex", "frmStockTransferIndex", () => ours.AddRange([Transferred("Alpha moved item"), Transferred("Beta moved item")]), list =>
        {
            var grid = (GridControl)list.Controls.Find("gcStockTransferIndex", true)[0];
            var view = (ColumnView)grid.MainView;
            UiSession.Press(list, "tsStockTransferIndex", "btnRefresh");
            UiSession.Until(() => ours.All(t => Lists<StockTransferVO>(list, "gcStockTransferIndex", o => o.Id == t.Id)));
            var header = grid.Grid.Columns.Cast<DataGridViewColumn>().First(o => (o.Tag as DevExpress.XtraGrid.Columns.GridColumn)?.FieldName == "StoreTo.Name");
            int handle = -1;
            // A header click sorts ascending, a second one descending: one of the two moves a transfer of ours.
            for (int click = 0; click < 2 && handle < 0; click++)
            {
                typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)!
                    .Invoke(grid.Grid, [new DataGridViewCellMouseEventArgs(header.Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0))]);
                handle = Enumerable.Range(0, view.RowCount)
                    .Where(h => ours.Any(t => t.Id == (view.GetRow(h) as StockTransferVO)?.Id) && view.GetDataSourceRowIndex(h) != h).DefaultIfEmpty(-1).First();
            }
            Assert.True(handle >= 0);
            var focused = (StockTransferVO)view.GetRow(handle);
            var atItsPlace = ((IList<StockTransferVO>)grid.DataSource)[handle];
            view.FocusedRowHandle = handle;
            UiSession.Press(list, "tsStockTransferIndex", "btnDelete");
            UiSession.Until(() => new StockTransferFDM().GetById(focused.Id).GetAwaiter().GetResult() == null);
            Assert.NotNull(new StockTransferFDM().GetById(atItsPlace.Id).GetAwaiter().GetResult());
        });
    }

    /// <summary>The item screen opened for a new item of a group (as the Item List's Add opens it): a save leaves it on the next new item, and its First button then shows a stored item.</summary>
    [Fact]
    public void A_new_item_screen_saves_an_item_offers_the_next_new_one_and_its_First_button_shows_a_stored_item()
    {
        var group = Stock().Group;
        NewItem("Stored pen");
        AppServer.AppCode.AppHelper.Id = group.Id;
        AppServer.BaseForm.AppFormBase.currentObj = null;
        var item = Open<frmItem>();
        UiSession.Until(() => Text(item, "tbCode") != "");
        Set(item, "tbEnglishName", "Saved pen");
        Set(item, "tbLocalName", "Saved pen");
        UiSession.Press(item, "tsItem", "btnSave");
        UiSession.Until(() => Application.OpenForms.OfType<AlertForm>().Any());
        NoError();
        UiSession.Until(() => ((ItemVO)Member(item, "_item")).Id == Guid.Empty);
        Assert.Equal("", Text(item, "tbEnglishName"));
        UiSession.Press(item, "tsItem", "btnFirst");
        UiSession.Until(() => ((ItemVO)Member(item, "_item")).Id != Guid.Empty && Text(item, "tbEnglishName") != "");
    }
}
