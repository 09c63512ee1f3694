/*
 * Tests sales invoices against the shared test database: a posted invoice's effect on store
 * balances and its voucher, and the PDF export of a signed invoice. The first test builds its own
 * accounts, item attributes, store, item group and two items with an opening balance of 10 each
 * (through NewItem). It then persists, posts and unposts one invoice, reading balances after each
 * step. The second test runs the print helper with a files folder that cannot exist and waits for
 * an alert or an unhandled thread exception.
 */
using Business;
using Data.DAO;
using Data.VO.Store;
using FDM.Store;
using Xunit;

namespace ERP.Tests;

[Collection("database")]
public class InvoiceTests : IClassFixture<DatabaseFixture>
{
    [Fact]
    public async Task A_posted_sales_invoice_moves_its_items_out_of_stock_and_leaves_its_voucher_until_unposted()
    {
        var customers = await TestAccounts.New("Customers");
        var sales = await TestAccounts.New("Sales");

        var attributes = new ItemAttributeFDM();
        foreach (var kind in new[] { ItemAttributeVO.Kinds.Unit, ItemAttributeVO.Kinds.Class })
        {
            var attribute = await attributes.GetNewItemAttribute(kind);
            attribute.LocalName = attribute.EnglishName = kind.ToString();
            attribute.StockEffect = true;
            await attributes.Persist(attribute);
        }
        var storeFdm = new StoreFDM();
        var store = await storeFdm.GetNewStore(StoreVO.Kinds.Store);
        store.LocalName = store.EnglishName = "Main store";
        await storeFdm.Persist(store);
        var group = await storeFdm.GetNewStore(StoreVO.Kinds.ItemGroup);
        group.LocalName = group.EnglishName = "Goods";
        await storeFdm.Persist(group);
        var pen = await NewItem(group, "Pen");
        var book = await NewItem(group, "Book");

        var fdm = new InvoiceFDM();
        var property = new InvoicePropertiesVO { InvoiceKind = InvoiceVO.Kinds.Sales, LocalName = "مبيعات", EnglishName = "Sales", AccountDebit = customers, AccountCredit = sales };
        await fdm.Persist(property);
        var invoice = await fdm.GetNewInvoice(property);
        // The new invoice's starting lines are cleared so that only the two lines below count.
        invoice.InvoiceItems.Clear();
        invoice.InvoiceItems.Add(new InvoiceItemVO { Item = pen, Store = store, Unit = pen.Units[0].Unit, Quantity = 11, ItemPrice = 20 });
        invoice.InvoiceItems.Add(new InvoiceItemVO { Item = book, Store = store, Unit = book.Units[0].Unit, Quantity = 4, ItemPrice = 30 });
        // Where the settings forbid selling without balance, a sale beyond the store's balance is refused.
        var setting = await new ItemFDM().GetItemSetting();
        setting.NoSaleZeroBalance = true;
        await new ItemFDM().Persist(setting);
        // With NoSaleZeroBalance on, 11 pens against an opening balance of 10 must be refused. Cut
        // to 3, the invoice saves.
        await Assert.ThrowsAsync<BEException>(() => fdm.Persist(invoice));
        invoice.InvoiceItems[0].Quantity = 3;
        // Totals: 3 pens at 20 plus 4 books at 30 make 60 + 120 = 180, the amount checked on both
        // sides of the voucher.
        await fdm.Persist(invoice);
        await fdm.InvoicePost(invoice);
        await RepositoryBase.SessionDisconnectAsync();

        var balances = await fdm.GetItemBalanceByStore(new InvoiceFDM.Search { Store = store.Id, ItemIds = [pen.Id, book.Id] });
        // Each balance is the opening 10 less the quantity sold: 10 − 3 = 7 pens and 10 − 4 = 6
        // books.
        Assert.Equal(7m, balances.Single(o => o.Item.Id == pen.Id).MainQuantityBalance);
        Assert.Equal(6m, balances.Single(o => o.Item.Id == book.Id).MainQuantityBalance);

        var stored = await fdm.GetInvoiceById(invoice.Id);
        Assert.True(stored.Voucher.IsPost);
        Assert.Equal(180m, stored.Voucher.VoucherItems.Single(o => o.Account.Id == customers.Id).LocalDebit);
        Assert.Equal(180m, stored.Voucher.VoucherItems.Single(o => o.Account.Id == sales.Id).LocalCredit);

        // Unposting puts the items back and takes the voucher off the accounts.
        await fdm.InvoiceUnPost(stored);
        await RepositoryBase.SessionDisconnectAsync();
        balances = await fdm.GetItemBalanceByStore(new InvoiceFDM.Search { Store = store.Id, ItemIds = [pen.Id, book.Id] });
        // Both items are back at their opening 10. The comparison takes the balances in the order
        // the search returns them.
        Assert.Equal([10m, 10m], balances.Select(o => o.MainQuantityBalance));
        Assert.False((await fdm.GetInvoiceById(invoice.Id)).Voucher.IsPost);
    }

    /// <summary>
    /// A signed sales invoice printed while the user's files folder is missing: the export's failure is shown as an
    /// alert, not raised unhandled on the screens' thread.
    /// </summary>
    [Fact]
    public void A_signed_invoice_printed_into_a_missing_files_folder_shows_the_failure()
    {
        UiSession.SignInAdministrator();
        UiSession.UseFormsContext();
        var user = AppServer.AppCode.AppHelper.CurrentUser;
        var path = user.FilesPath;
        // The path is a folder under a new GUID inside the temp folder, so it cannot exist.
        user.FilesPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString(), "missing");
        var invoice = new InvoiceVO { Code = "S1", Signature = [1, 2, 3] };
        Exception? unhandled = null;
        System.Threading.ThreadExceptionEventHandler thrown = (_, e) => unhandled = e.Exception;
        System.Windows.Forms.Application.ThreadException += thrown;
        // Alerts already open are noted so that only an alert raised by this call counts.
        var alerts = System.Windows.Forms.Application.OpenForms.OfType<DevExpress.XtraBars.Alerter.AlertForm>().ToList();
        try
        {
            AppServer.Commons.PrintHelper.SignAndAttachePDFToObject(new List<InvoiceItemVO> { new() { Invoice = invoice } }, new DevExpress.XtraReports.UI.XtraReport());
            // Waits for either outcome. The assert then requires the failure to have come as an
            // alert, not as a thread exception.
            UiSession.Until(() => unhandled != null || System.Windows.Forms.Application.OpenForms.OfType<DevExpress.XtraBars.Alerter.AlertForm>().Any(o => !alerts.Contains(o)));
            Assert.Null(unhandled);
        }
        finally
        {
            // Unhooking the handler, disposing the new alerts and restoring FilesPath leave the
            // signed-in user and the open forms as they were for later tests.
            System.Windows.Forms.Application.ThreadException -= thrown;
            foreach (var alert in System.Windows.Forms.Application.OpenForms.OfType<DevExpress.XtraBars.Alerter.AlertForm>().Where(o => !alerts.Contains(o)).ToList())
                alert.Dispose();
            user.FilesPath = path;
        }
    }

    // An item as the item screen makes it in the group: an opening balance of 10 in the store the screen offers.
    private static async Task<ItemVO> NewItem(StoreVO group, string name)
    {
        var items = new ItemFDM();
        var item = await items.GetNewItem(group.Id);
        item.LocalName = item.EnglishName = name;
        // Single asserts that a new item comes with exactly one balance row. Its FirstBalance of
        // 10 is the opening stock the first test counts down from.
        item.ItemBalances.Single().FirstBalance = 10;
        await items.Persist(item);
        return item;
    }
}
