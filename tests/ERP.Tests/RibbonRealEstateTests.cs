using System.Reflection;
using System.Windows.Forms;
using AppMain;
using Data;
using Data.CommonMethods;
using Data.DAO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Accounts;
using Data.VO.RealEstate;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Ribbon;
using FDM.Accounts;
using FDM.RealEstate;
using FDM.Store;
using Data.DAO.RealEstate;
using DevExpress.XtraGrid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid.Views.Base;
using FDM.Maintenance;
using FDM.School;
using FDM.Commons;
using FDM.HR;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.Maintenance;
using Data.DAO.Store;
using Data.DAO.Maintenance;
using Data.VO.Store;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace ERP.Tests;

/// <summary>The Real Estate, Maintenance and School jobs open from the ribbon.</summary>
[Collection("database")]
public class RibbonRealEstateTests : IClassFixture<DatabaseFixture>, IDisposable
{
    public void Dispose() => AppBaseEntity.Instance.UserCurrentStatic = null;

    [Theory]
    [InlineData("frmClassificationList_UnitFeature", "frmClassificationList")]
    [InlineData("frmMaintenanceElement", "frmMaintenanceModuleIndex")]
    [InlineData("frmMaintenancePart", "frmMaintenanceModuleIndex")]
    [InlineData("frmMaintenanceModel", "frmMaintenanceModuleIndex")]
    [InlineData("frmMaintenanceDefective", "frmMaintenanceModuleIndex")]
    [InlineData("frmReceiver", "frmRepresentativeList")]
    public void Opens(string formId, string screen) => Ribbon.Opens(formId, screen);

    /// <summary>
    /// An enrolment made on its screen: the student (of a division of a grade with its fees) picked on the customer
    /// selection screen, the grade's fees coming into the enrolment's invoice, then Save: the enrolment is stored with its
    /// invoice. (The invoice takes the sales invoice property: the school's, else the default.)
    /// </summary>
    [Fact]
    public void An_enrollment_made_on_its_screen_is_saved_with_its_fee_invoice()
    {
        SalesProperty();
        var grade = Customer("Grade E", group: true);
        var student = Customer("Student A", Customer("Division E", grade, group: true));
        var fees = new GradeFeeFDM();
        var fee = Query(fees.GetNewGradeFee(Data.VO.School.GradeFeeVO.Kinds.Student));
        fee.Grade = grade;
        fee.GradeFeeItems[0].Item = Item("Tuition");
        fee.GradeFeeItems[0].ItemPrice = 900;
        Query(fees.Persist(fee));
        Work("frmEnrollmentItem",
            On("frmEnrollmentItem", f => Raise(Find<Control>(f, "stbStudent"), "OnSelectClick"), f => f.Controls.Find("tbCode", true)[0].Text != ""),
            Pick("frmAccountingShow", "gcSelect", "Student A", f => Raise(Find<GridControl>(f, "gcSelect").Grid, "OnDoubleClick")),
            On("frmEnrollmentItem", f => Press(f, "tsEnrollmentItem", "btnSave"),
                f => Find<GridControl>(f, "gcEnrollmentFee").DataSource is IList<InvoiceItemVO> rows && rows.Any(o => o.Item?.EnglishName == "Tuition")),
            Until(() => Query(new EnrollmentManagementFDM().GetEnrollmentsBy(new())).Any(o => o.Student?.Id == student.Id)));
        var enrollment = Query(new EnrollmentManagementFDM().GetEnrollmentsBy(new())).Single(o => o.Student?.Id == student.Id);
        Assert.Equal(900m, enrollment.Invoice.InvoiceItems.Single(o => o.Item.EnglishName == "Tuition").ItemPrice);
    }

    /// <summary>An item of its own group, with the unit and class an item takes and a main store (made once).</summary>
    private static ItemVO Item(string name)
    {
        var attributes = new ItemAttributeFDM();
        foreach (var kind in new[] { ItemAttributeVO.Kinds.Unit, ItemAttributeVO.Kinds.Class })
            if (!Query(new ItemAttributeDAO().GetBy(kind)).Any())
            {
                var attribute = Query(attributes.GetNewItemAttribute(kind));
                attribute.LocalName = attribute.EnglishName = kind.ToString();
                attribute.StockEffect = true;
                Query(attributes.Persist(attribute));
            }
        var stores = new StoreFDM();
        if (!Query(new StoreDAO().GetBy(StoreVO.Kinds.Store)).Any(o => o.IsMain))
        {
            var store = Query(stores.GetNewStore(StoreVO.Kinds.Store));
            store.LocalName = store.EnglishName = "Main store";
            store.IsMain = true;
            Query(stores.Persist(store));
        }
        var group = Query(stores.GetNewStore(StoreVO.Kinds.ItemGroup));
        group.LocalName = group.EnglishName = name + " group";
        Query(stores.Persist(group));
        var items = new ItemFDM();
        var item = Query(items.GetNewItem(group.Id));
        item.LocalName = item.EnglishName = name;
        Query(items.Persist(item));
        return item;
    }

    [Fact]
    public void The_enrollment_list_shows_a_stored_enrollment()
    {
        var fdm = new EnrollmentManagementFDM();
        var enrollment = Query(fdm.GetNewEnrollment());
        enrollment.Student = Customer("Student B");
        Query(fdm.Persist(enrollment));
        Work("frmEnrollmentList", Shows("frmEnrollmentList", "gcEnrollment", row => ((Data.VO.School.EnrollmentManagementVO)row).Id == enrollment.Id));
    }

    /// <summary>A grade's fees added on the grade fee list: the grade (a group of customers) picked on the selection screen, then Save.</summary>
    [Fact]
    public void A_grade_fee_added_on_its_list_is_saved()
    {
        var grade = Customer("Grade G", group: true);
        Work("frmGradeFeeList",
            On("frmGradeFeeList", f => Press(f, "tsGradeFeeList", "btnAdd")),
            On("frmGradeFee", f => Raise(Find<Control>(f, "stbStudentGrade"), "OnSelectClick"), f => f.Controls.Find("tbCode", true)[0].Text != ""),
            Choose("Grade G"),
            On("frmGradeFee", f => Press(f, "tsGradeFee", "btnSave"), f => f.Controls.Find("stbStudentGrade", true)[0].Text != ""),
            Until(() => Query(new GradeFeeFDM().GetGradeFeeBy("", Data.VO.School.GradeFeeVO.Kinds.Enroll)).Any(o => o.Grade?.Id == grade.Id)));
    }

    /// <summary>A customer of the name (the local currency stored first); a group of customers, or one with an account, if so asked.</summary>
    private static CustomerSupplierVO Customer(string name, CustomerSupplierVO? parent = null, bool group = false, bool account = false)
    {
        Ribbon.SignIn();
        var customers = new CustomerSupplierFDM();
        var customer = Query(customers.GetNewCustSupp(parent, CustomerSupplierVO.Kinds.Customer));
        customer.LocalName = customer.EnglishName = name;
        if (group)
            customer.NodeType = CustomerSupplierVO.NodeTypes.Group;
        if (account)
            customer.Account = Query(TestAccounts.New(name));
        customers.Persist(customer, false).GetAwaiter().GetResult();
        return customer;
    }

    private static void SalesProperty()
    {
        if (!Query(new InvoicePropertiesDAO().GetBy("")).Any(o => o.InvoiceKind == InvoiceVO.Kinds.Sales))
            Query(new InvoiceFDM().Persist(new InvoicePropertiesVO { LocalName = "Sales", EnglishName = "Sales", InvoiceKind = InvoiceVO.Kinds.Sales }));
    }

    /// <summary>New on the real estate list: the names typed, the revenue account picked on its selection screen, Save: the building is stored with it.</summary>
    [Fact]
    public void A_property_added_on_the_real_estate_list_is_saved()
    {
        var revenue = Query(TestAccounts.New("Rent revenue"));
        Work("frmRealEstateList",
            On("frmRealEstateList", f => Press(f, "tsRealEstateIndex", "btnAdd")),
            On("frmRealEstateItem", f => Raise(Find<Control>(f, "stbPropertyRevenue"), "OnSelectClick"), f => f.Controls.Find("tbNumber", true)[0].Text != ""),
            Choose("Rent revenue"),
            On("frmRealEstateItem", f => { Fill(f, ("tbEnglishName", "Tower"), ("tbLocalName", "برج")); Press(f, "winToolStripItm1", "btnSave"); },
                f => f.Controls.Find("stbPropertyRevenue", true)[0].Text != ""),
            Until(() => Query(new RealEstateFDM().GetAllForDropDownList("")).Any(o => o.EnglishName == "Tower" && o.PropertyRevenue?.Id == revenue.Id)));
    }

    /// <summary>
    /// A unit added on the unit list under the building chosen in its tree: its names typed (they take digits
    /// only), Save, Exit. The list loads
    /// the lease payments on a worker thread over the screens' session after each load, so each step waits for it.
    /// </summary>
    [Fact]
    public void A_unit_added_on_the_unit_list_is_saved()
    {
        var building = Building("Tower N");
        Work("frmRealEstateUnitList",
            On("frmRealEstateUnitList", f => Select(f, "tvRealEstateIndex", building.Id), Loaded),
            On("frmRealEstateUnitList", f => Press(f, "tsRealEstateIndex", "btnAdd"), Loaded),
            On("frmRealEstateUnit", f => { Fill(f, ("tbEnglishName", "101"), ("tbLocalName", "101")); Press(f, "tsRealEstateUnit", "btnSave"); },
                f => f.Controls.Find("tbCode", true)[0].Text != ""),
            On("frmRealEstateUnit", f => Press(f, "tsRealEstateUnit", "btnExit"), f => f.Controls.Find("tbLocalName", true)[0].Text == ""),
            Shows("frmRealEstateUnitList", "gcRealEstateIndex", row => ((RealEstateUnitVO)row).RealEstate?.Id == building.Id),
            On("frmRealEstateUnitList", _ => { }, Loaded));
    }

    /// <summary>The unit list is loaded (its last toolbar button added).</summary>
    private static bool Loaded(Form form) =>
        ((ToolStrip)Find<Control>(form, "tsRealEstateIndex")).Items.ContainsKey("btnShowCustomization");

    [Fact]
    public void A_property_type_added_on_its_list_is_saved() => Work("frmRealEstateTemplateIndex", SavedOnItem("frmRealEstateTemplateIndex", "tsTemplate",
        "frmRealEstateTemplate", "tsTemplate", "Villa", () => Query(new RealEstateTemplateFDM().GetBy("")).Any(o => o.LocalName == "Villa")));

    [Fact]
    public void A_landlord_added_on_the_landlord_list_is_saved() => Work("frmLandlordList", SavedOnItem("frmRepresentativeList", "tsRepresentative",
        "frmRepresentativeItem", "tsRepresentativeItem", "Owner",
        () => Query(new RepresentativeDAO().GetBy(RepresentativeVO.Kinds.Landlord, "", Guid.Empty)).Any(o => o.LocalName == "Owner")));

    /// <summary>A sender added on the sender list (its item screen without the landlord's real estate and online pages); the receiver list goes the same way.</summary>
    [Fact]
    public void A_sender_added_on_the_sender_list_is_saved() => Work("frmSender", SavedOnItem("frmRepresentativeList", "tsRepresentative",
        "frmRepresentativeItem", "tsRepresentativeItem", "Courier",
        () => Query(new RepresentativeDAO().GetBy(RepresentativeVO.Kinds.Sender, "", Guid.Empty)).Any(o => o.LocalName == "Courier")));

    [Fact]
    public void A_maintenance_kind_added_on_its_list_is_saved() => Work("frmMaintenancekind", SavedOnItem("frmMaintenanceModuleIndex", "tsModules",
        "frmMaintenanceModuleItem", "tsAccountItem", "Air conditioning",
        () => Query(new MaintenancekindFDM().GetModules(MaintenanceModuleVO.ModuleTypes.Kind)).Any(o => o.LocalName == "Air conditioning")));

    [Fact]
    public void A_bus_added_on_the_bus_list_is_saved() => Work("frmBusList", SavedOnItem("frmBusList", "tsBus", "frmBusItem", "tsBusItem", "Bus 1",
        () => Query(new BusFDM().GetBusBy(new())).Any(o => o.LocalName == "Bus 1")));

    [Fact]
    public void A_maintenance_request_property_added_on_its_list_is_saved() => Work("frmMaintenanceRequestProperties", SavedOnItem(
        "frmMaintenanceRequestProperties", "tsMaintenanceRequestProperties", "frmMaintenanceRequestProperty", "tsMaintenanceRequestProperty", "Home visits",
        () => Query(new MaintenanceRequestPropertyFDM().GetMaintenanceRequestsBy(new())).Any(o => o.LocalName == "Home visits")));

    [Fact]
    public void A_maintenance_contract_property_added_on_its_list_is_saved() => Work("frmMaintenanceContractProperties", SavedOnItem(
        "frmMaintenanceContractProperties", "tsMaintenanceContractPropertyList", "frmMaintenanceContractProperty", "tsMaintenanceContractProperty", "Yearly care",
        () => Query(new MaintenanceContractPropertyFDM().GetMaintenanceContractsBy(new())).Any(o => o.LocalName == "Yearly care")));

    [Fact]
    public void A_maintenance_job_property_added_on_its_list_is_saved() => Work("frmMaintenanceJobProperties", SavedOnItem(
        "frmMaintenanceJobProperties", "tsMaintenanceJobProperties", "frmMaintenanceJobProperty", "tsMaintenanceJobProperty", "Workshop jobs",
        () => Query(new MaintenanceJobPropertyFDM().GetMaintenanceJobsBy(new())).Any(o => o.LocalName == "Workshop jobs")));

    /// <summary>
    /// A contract added on the contract list: its customer picked on the selection screen, an instalment's amount typed
    /// in the instalment grid, then Save: the contract is stored with that instalment only.
    /// </summary>
    [Fact]
    public void A_maintenance_contract_added_on_its_list_is_saved_with_its_instalments()
    {
        var customer = Customer("Customer C");
        RequestProperty();
        Work("frmMaintenanceContractList", CustomerSaved("frmMaintenanceContractList", "tsMaintenanceContractList", "frmMaintenanceContract", "tsMaintenanceContract",
            "Customer C", f => Instalment(f, 500m),
            () => Query(new MaintenanceDAO().GetAll<MaintenanceContractVO>()).Any(o => o.Customer?.Id == customer.Id)));
        var contract = Query(new MaintenanceDAO().GetAll<MaintenanceContractVO>()).Single(o => o.Customer?.Id == customer.Id);
        Assert.Equal(500m, contract.InstallmentList.Single().Amount);
    }

    /// <summary>The amount typed in the Amount cell of the instalment grid's first row, as the user types it.</summary>
    private static void Instalment(Form form, decimal amount)
    {
        var view = (ColumnView)Find<GridControl>(form, "gcInstallmentList").MainView;
        view.FocusedRowHandle = 0;
        view.FocusedColumn = view.Columns["Amount"];
        view.ShowEditor();
        view.EditingValue = amount;
        view.CloseEditor();
    }

    [Fact]
    public void A_maintenance_request_added_on_its_list_is_saved()
    {
        var customer = Customer("Customer R");
        RequestProperty();
        Work("frmMaintenanceRequestList", CustomerSaved("frmMaintenanceRequestList", "tsMaintenanceRequestList", "frmMaintenanceRequest", "tsMaintenanceRequest",
            "Customer R", null, () => Query(new MaintenanceDAO().GetAll<MaintenanceRequestVO>()).Any(o => o.Customer?.Id == customer.Id)));
    }

    /// <summary>A request added on its list with its date and time of day picked: the request is stored at that time.</summary>
    [Fact]
    public void A_maintenance_request_is_saved_at_the_time_of_day_picked_on_its_screen()
    {
        var customer = Customer("Customer T");
        RequestProperty();
        var at = DateTime.Today.AddHours(10).AddMinutes(30);
        Work("frmMaintenanceRequestList", CustomerSaved("frmMaintenanceRequestList", "tsMaintenanceRequestList", "frmMaintenanceRequest", "tsMaintenanceRequest",
            "Customer T", f => (Find<DevExpress.XtraEditors.DateEdit>(f, "dtRequestDate").DateTime, Find<DevExpress.XtraEditors.DateEdit>(f, "dtRequestTime").DateTime) = (at.Date, at),
            () => Query(new MaintenanceDAO().GetAll<MaintenanceRequestVO>()).Any(o => o.Customer?.Id == customer.Id)));
        Assert.Equal(at, Query(new MaintenanceDAO().GetAll<MaintenanceRequestVO>()).Single(o => o.Customer?.Id == customer.Id).RequestDate);
    }

    [Fact]
    public void A_maintenance_job_added_on_its_list_is_saved()
    {
        var customer = Customer("Customer J");
        RequestProperty();
        Work("frmMaintenanceJobs", CustomerSaved("frmMaintenanceJobs", "tsMaintenanceJobs", "frmMaintenanceJob", "tsMaintenanceJob",
            "Customer J", null, () => Query(new MaintenanceDAO().GetAll<MaintenanceJobVO>()).Any(o => o.Customer?.Id == customer.Id)));
    }

    /// <summary>
    /// A job stage's item paid 200 by the customer and 300 by insurance, its price then changed on the stage's grid: the
    /// split texts are cleared, and its amounts with them.
    /// </summary>
    [Fact]
    public void A_mixed_payment_stage_item_whose_price_changes_clears_its_split_amounts()
    {
        Ribbon.SignIn();
        UiSession.UseFormsContext();
        var row = new MaintenanceStageItemVO { Quantity = 1, ItemPrice = 500, PaymentKind = MaintenanceStageItemVO.PaymentKinds.Mixed,
            CustomerAmount = 200, CustomerAmountInput = "200", InsuranceAmount = 300, InsuranceAmountInput = "300" };
        using var host = new Form();
        host.Controls.Add(new MaintenanceApp.MaintenanceJob.ucJobStage(new MaintenanceJobStageVO { MaintenanceStageItems = [row] }, new List<MaintenanceJobDetailsVO>()));
        host.Show();
        var grid = Find<GridControl>(host, "gcStageItem");
        UiSession.Until(() => grid.DataSource != null);
        var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
        view.FocusedColumn = view.Columns["ItemPrice"];
        view.SetRowCellValue(0, view.Columns["ItemPrice"], 800m);
        Assert.Equal(("", 0m, "", 0m), (row.CustomerAmountInput, row.CustomerAmount, row.InsuranceAmountInput, row.InsuranceAmount));
    }

    /// <summary>A contract cancelled on the cancelling screen: the contract picked on the selection screen, Save: the contract is cancelled.</summary>
    [Fact]
    public void A_maintenance_contract_cancelled_on_its_screen_is_cancelled()
    {
        var contract = Contract("Contract X");
        Work("frmContractCancel",
            On("frmContractCancel", f => Raise(Find<Control>(f, "stbContract"), "OnSelectClick"), f => f.Controls.Find("tbCode", true)[0].Text != ""),
            Choose("Contract X"),
            On("frmContractCancel", f => Press(f, "tsContractCancel", "btnSave"), f => f.Controls.Find("stbContract", true)[0].Text != ""),
            Until(() => Query(new MaintenanceDAO().GetAll<ContractCancelVO>()).Any(o => o.MaintenanceContract?.Id == contract.Id)));
        Assert.Equal(MaintenanceContractVO.Statuses.Cancelled, Query(new MaintenanceDAO().GetAll<MaintenanceContractVO>()).Single(o => o.Id == contract.Id).Status);
    }

    /// <summary>A stored cancellation shown with Last, its contract's selection screen closed with nothing chosen, Save: it keeps its contract.</summary>
    [Fact]
    public void A_contract_cancel_saved_after_a_closed_contract_selection_keeps_its_contract()
    {
        var cancels = new ContractCancelFDM();
        var cancel = Query(cancels.GetNew(null));
        (cancel.Note, cancel.MaintenanceContract) = ("Selection closed", Contract("Contract V"));
        Query(cancels.Persist(cancel));
        Work("frmContractCancel",
            On("frmContractCancel", f => Press(f, "tsContractCancel", "btnLast"), f => f.Controls.Find("tbCode", true)[0].Text != ""),
            On("frmContractCancel", f => Raise(Find<Control>(f, "stbContract"), "OnSelectClick"), f => f.Controls.Find("tbNote", true)[0].Text == "Selection closed"),
            On("frmServerSelect", f => f.Close(), Shows("frmServerSelect", "gcSelect", row => (row as AppBaseEntity)?.Name == "Contract V").Ready),
            On("frmContractCancel", f => Press(f, "tsContractCancel", "btnSave")),
            Until(() => !Application.OpenForms.Cast<Form>().Any(o => o.Name == "frmContractCancel")));
        Assert.Equal("Contract V", Query(new MaintenanceDAO().GetAll<ContractCancelVO>()).Single(o => o.Id == cancel.Id).MaintenanceContract?.Name);
    }

    /// <summary>A stored cancellation whose code is not a number, shown with Last on the cancelling screen: its number and note are shown.</summary>
    [Fact]
    public void A_contract_cancel_with_a_text_code_is_shown_on_its_screen()
    {
        var cancels = new ContractCancelFDM();
        var cancel = Query(cancels.GetNew(null));
        (cancel.Code, cancel.Note, cancel.MaintenanceContract) = ("CC-" + cancel.Number, "Moved away", Contract("Contract Z"));
        Query(cancels.Persist(cancel));
        Work("frmContractCancel",
            On("frmContractCancel", f => Press(f, "tsContractCancel", "btnLast"), f => f.Controls.Find("tbCode", true)[0].Text != ""),
            On("frmContractCancel", _ => { }, f => f.Controls.Find("tbNote", true)[0].Text == "Moved away"
                && f.Controls.Find("tbNumber", true)[0].Text == cancel.Number.ToString()));
    }

    [Fact]
    public void The_contract_cancel_report_lists_a_cancelled_contract()
    {
        var cancels = new ContractCancelFDM();
        var cancel = Query(cancels.GetNew(null));
        cancel.MaintenanceContract = Contract("Contract Y");
        Query(cancels.Persist(cancel));
        Work("frmContractCancelList", Shows("frmContractCancelList", "gcContractCancelList", row => ((ContractCancelVO)row).Id == cancel.Id));
    }

    /// <summary>
    /// A voucher added on a contract's voucher tab: the contract (with its customer's sales invoice) opened from the
    /// contract list, Add voucher, on the voucher it opens (on the customer's account) the invoice ticked to be paid in
    /// full, Save: the voucher of the invoice's amount is stored on the contract, which keeps its two instalments only.
    /// </summary>
    [Fact]
    public void A_voucher_added_on_a_maintenance_contract_is_stored_on_the_contract()
    {
        var contract = Contract("Contract P", invoiced: 300);
        foreach (var amount in new[] { 100m, 200m })
            contract.InstallmentList.Add(new InstallmentVO { Amount = amount, Date = DateTime.Today, MaintenanceContract = contract });
        Query(new MaintenanceContractFDM().Persist(contract));
        var invoice = contract.ContractInvoices.Single().MaintenanceInvoice;
        new VoucherPropertiesFDM().CreateDefualtVouchers().GetAwaiter().GetResult();
        Cash(VoucherVO.VoucherKinds.Payment, "Cash C");
        Work("frmMaintenanceContractList",
            OnRow("frmMaintenanceContractList", "gcMaintenanceContractList", row => ((MaintenanceContractVO)row).Id == contract.Id,
                f => Press(f, "tsMaintenanceContractList", "btnEdit")),
            On("frmMaintenanceContract", f => Raise(Find<Control>(f, "btnVoucherAdd"), "OnClick"), f => f.Controls.Find("stbCustomer", true)[0].Text != ""),
            OnRow("frmVoucher", "gcInvoiceVoucher", row => ((InvoiceVoucherVO)row).Invoice.Id == invoice.Id, f =>
            {
                // The invoice ticked to be paid in full, as a click on its check box does.
                var view = (ColumnView)Find<GridControl>(f, "gcInvoiceVoucher").MainView;
                view.FocusedColumn = view.Columns["PayAmountLeft"];
                view.ShowEditor();
                view.EditingValue = true;
            }),
            On("frmVoucher", f => Press(f, "tsVoucher", "btnSave"),
                f => ((IList<InvoiceVoucherVO>)Find<GridControl>(f, "gcInvoiceVoucher").DataSource).Any(o => o.AmountPaid == 300)),
            Until(() => Query(new MaintenanceContractFDM().GetMaintenanceContractById(contract.Id)).ContractVouchers.Any()));
        var stored = Query(new MaintenanceContractFDM().GetMaintenanceContractById(contract.Id));
        Assert.Equal(300m, stored.ContractVouchers.Single().MaintenanceVoucher.LocalTotal);
        Assert.Equal([100m, 200m], stored.InstallmentList.Select(o => o.Amount).OrderBy(o => o));
    }

    /// <summary>A contract of the default contract property for a customer, made as the contract screen makes it (with the blank request it gives a contract); with a sale of the amount invoiced to him if so asked.</summary>
    private static MaintenanceContractVO Contract(string name, decimal invoiced = 0)
    {
        var customer = Customer("Customer of " + name, account: invoiced > 0);
        var contracts = new MaintenanceContractFDM();
        if (invoiced > 0)
            RequestProperty();
        var contract = Query(contracts.GetNew(Query(contracts.GetDefaultProperty()),
            invoiced > 0 ? Query(new OrderFDM().GetProbertyBy("")).First(o => o.OrderKind == OrderVO.Kinds.Item) : null));
        contract.LocalName = contract.EnglishName = name;
        contract.Customer = customer;
        if (invoiced > 0)
        {
            var sale = Sale(customer, invoiced);
            contract.ContractInvoices.Add(new MaintenanceContractInvoiceVO { MaintenanceInvoice = sale });
        }
        Query(contracts.Persist(contract));
        return contract;
    }

    /// <summary>A sale of one item at the price to the customer, saved through the invoice layer as the invoice screen saves it.</summary>
    private static InvoiceVO Sale(CustomerSupplierVO customer, decimal price)
    {
        SalesProperty();
        var fdm = new InvoiceFDM();
        var invoice = Query(fdm.GetNewInvoice(Query(new InvoicePropertiesDAO().GetBy("")).First(o => o.InvoiceKind == InvoiceVO.Kinds.Sales)));
        var item = Item("Service " + customer.Name);
        invoice.CustomerSupplier = customer;
        invoice.InvoiceItems.Clear();
        invoice.InvoiceItems.Add(new InvoiceItemVO { Item = item, Store = Query(new StoreDAO().GetBy(StoreVO.Kinds.Store)).First(o => o.IsMain), Unit = item.Units.FirstOrDefault()?.Unit, Quantity = 1, ItemPrice = price });
        Query(fdm.Persist(invoice));
        return invoice;
    }

    /// <summary>New on the list; on the item screen the customer picked on the selection screen, the rest filled, Save.</summary>
    private static Step[] CustomerSaved(string list, string listStrip, string item, string itemStrip, string customer, Action<Form>? fill, Func<bool> saved) =>
    [
        On(list, f => Press(f, listStrip, "btnAdd")),
        On(item, f => Raise(Find<Control>(f, "stbCustomer"), "OnSelectClick"), f => f.Controls.Find("tbCode", true)[0].Text != ""),
        Choose(customer),
        On(item, f => { fill?.Invoke(f); Press(f, itemStrip, "btnSave"); }, f => f.Controls.Find("stbCustomer", true)[0].Text != ""),
        Until(saved),
    ];

    /// <summary>An order property of items, which the maintenance screens take for their request grid.</summary>
    private static void RequestProperty()
    {
        var orders = new OrderFDM();
        if (Query(orders.GetProbertyBy("")).Any(o => o.OrderKind == OrderVO.Kinds.Item))
            return;
        var property = Query(orders.GetNew());
        property.LocalName = property.EnglishName = "Requests";
        property.OrderKind = OrderVO.Kinds.Item;
        property.OrderType = OrderVO.OrderTypes.Stock;
        Query(orders.Persist(property));
    }

    /// <summary>On the selection screen (frmServerSelect): the row of the name chosen with its Select button.</summary>
    private static Step Choose(string name) => Pick("frmServerSelect", "gcSelect", name, f => Find<Button>(f, "btnSelect").PerformClick());

    [Fact]
    public void A_maintenance_stage_added_on_its_list_is_saved() => Work("frmMaintenanceStages", SavedOnItem(
        "frmMaintenanceStages", "tsMaintenanceStages", "frmMaintenanceStage", "tsMaintenanceStage", "Diagnosis",
        () => Query(new MaintenanceStageFDM().GetMaintenanceStagesBy(new())).Any(o => o.LocalName == "Diagnosis")));

    [Fact]
    public void A_unit_classification_added_on_its_list_is_saved() => Work("frmClassificationList_Unit", SavedOnItem(
        "frmClassificationList", "tsClassification", "frmClassification", "tsClassification", "Furnished",
        () => Query(new ClassificationFDM().GetClassificationsBy(ClassificationVO.ClassificationTypes.RealEstateStatus, "")).Any(o => o.LocalName == "Furnished")));

    /// <summary>New on the fee list, the names filled on the dictionary screen, Save (the screen clears for the next), Exit.</summary>
    [Fact]
    public void A_lease_additional_fee_added_on_its_list_is_saved() => Work("frmHRDictionaryList_LeaseAdditionalFee",
        On("frmHRDictionaryList", f => Press(f, "tsHRDictionaryTree", "btnAdd")),
        On("frmHRDictionary", f => { Fill(f, ("tbEnglishName", "Parking"), ("tbLocalName", "Parking")); Press(f, "tsHRDictionary", "btnSave"); },
            f => f.Controls.Find("tbNumber", true)[0].Text != ""),
        Until(() => Query(new HRDictionaryFDM().GetBy(HRDictionaryVO.EntityKinds.RealEstateAdditionalFees, "")).Any(o => o.LocalName == "Parking")),
        On("frmHRDictionary", f => Press(f, "tsHRDictionary", "btnExit"), f => f.Controls.Find("tbEnglishName", true)[0].Text == ""));

    /// <summary>New on the list, the names filled on its item screen, Save; the item screen is closed once the record is stored.</summary>
    private static Step[] SavedOnItem(string list, string listStrip, string item, string itemStrip, string name, Func<bool> saved) =>
    [
        On(list, f => Press(f, listStrip, "btnAdd")),
        On(item, f => { Fill(f, ("tbEnglishName", name), ("tbLocalName", name)); Press(f, itemStrip, "btnSave"); },
            f => f.Controls.Find("tbCode", true)[0].Text != ""),
        Until(saved),
    ];

    /// <summary>
    /// A lease made on the lease screen: its unit and tenant picked on their selection screens, its dates (181 days) and
    /// rent typed (the daily fee follows the days counted), one instalment typed, then Create: the lease is stored
    /// approved with its entry voucher and that instalment only, and its unit leased.
    /// </summary>
    [Fact]
    public void A_lease_created_on_the_lease_screen_is_approved_with_its_entry_voucher()
    {
        var (unit, tenant) = LeaseParts("L");
        var units = new RealEstateUnitFDM();
        string dailyFee = "";

        Work("frmLeaseItem",
            On("frmLeaseItem", f => Raise(Find<Control>(f, "stbRealEstateUnit"), "OnSelectClick"), f => f.Controls.Find("tbLeaseCode", true)[0].Text != ""),
            Pick("frmLeaseSelect", "gcRealEstateUnits", "Flat L1", f => Find<Button>(f, "btnSelect").PerformClick()),
            On("frmLeaseItem", f => Raise(Find<Control>(f, "stbLeaseTenant1"), "OnSelectClick"), f => f.Controls.Find("stbRealEstateUnit", true)[0].Text != ""),
            Pick("frmAccountingShow", "gcSelect", "Tenant L", f => Raise(Find<GridControl>(f, "gcSelect").Grid, "OnDoubleClick")),
            On("frmLeaseItem", f =>
            {
                var rent = Find<Control>(f, "tbLeaseTotalRentalFee");
                // The dates and the rent are read as the user types them in their boxes, on the lease page.
                Find<TabPane>(f, "tabPaneLease").SelectedPage = Find<TabNavigationPage>(f, "tabLease");
                foreach (var (box, date) in new[] { ("dtLeaseStartDate", new DateTime(2026, 11, 1)), ("dtLeaseEndDate", new DateTime(2027, 4, 30)) })
                {
                    Find<DevExpress.XtraEditors.DateEdit>(f, box).Focus();
                    Find<DevExpress.XtraEditors.DateEdit>(f, box).DateTime = date;
                }
                rent.Focus();
                rent.Text = "18100";
                dailyFee = Find<Control>(f, "tbLeaseDailyRentalFee").Text;
                Instalment(f, 18100m);
                Press(f, "tsLeaseItem", "btnLeaseCreate");
            }, f => f.Controls.Find("stbLeaseTenant1", true)[0].Text != ""),
            Until(() => Query(units.GetById(unit.Id)).Status == RealEstateUnitVO.Statuses.Leased));
        var lease = Query(new LeaseDAO().GetAll<LeaseVO>()).Single(o => o.RealEstateUnit.Id == unit.Id);
        Assert.Equal((LeaseVO.Statuses.Approved, 100m), (lease.Status, decimal.Parse(dailyFee)));
        Assert.Equal(18100m, lease.EntryVoucher.VoucherItems.Single(o => o.Account.Id == tenant.Account.Id).LocalDebit);
        Assert.Equal(18100m, lease.InstallmentList.Single().Amount);
    }

    /// <summary>A saved lease (its tenant under a group, whose account the screen shows) opened with Edit on the lease list, its Lease tab shown, Save: the lease keeps its dates.</summary>
    [Fact]
    public void A_saved_lease_shown_on_its_lease_tab_keeps_its_dates()
    {
        var fdm = new LeaseFDM();
        var lease = Query(fdm.GetNewLease());
        (lease.RealEstateUnit, lease.StartDate, lease.EndDate) = (LeaseParts("T").unit, new DateTime(2027, 2, 1), new DateTime(2027, 7, 31));
        lease.Tenant = Customer("Tenant of group T", Customer("Tenants T", group: true), account: true);
        Query(fdm.Persist(lease));
        Work("frmLeaseList",
            OnRow("frmLeaseList", "gcLease", row => ((LeaseVO)row).Id == lease.Id, f => Press(f, "tsLeaseList", "btnEdit")),
            On("frmLeaseItem", f =>
            {
                Find<TabPane>(f, "tabPaneLease").SelectedPage = Find<TabNavigationPage>(f, "tabLease");
                Press(f, "tsLeaseItem", "btnSave");
            }, f => f.Controls.Find("stbLeaseTenant1", true)[0].Text != ""),
            Until(() => !Application.OpenForms.Cast<Form>().Any(o => o.GetType().Name == "frmLeaseItem")));
        var stored = Query(new LeaseDAO().GetAll<LeaseVO>()).Single(o => o.Id == lease.Id);
        Assert.Equal((new DateTime(2027, 2, 1), new DateTime(2027, 7, 31)), (stored.StartDate.Date, stored.EndDate.Date));
    }

    /// <summary>A saved lease with an other fee opened with Edit on the lease list, its other fee box cleared, Save: the lease is stored with no other fee.</summary>
    [Fact]
    public void A_saved_lease_whose_other_fee_box_is_cleared_is_saved_without_it()
    {
        var fdm = new LeaseFDM();
        var lease = Query(fdm.GetNewLease());
        (lease.RealEstateUnit, lease.OtherFee) = (LeaseParts("F").unit, 50m);
        lease.Tenant = Customer("Tenant of group F", Customer("Tenants F", group: true), account: true);
        Query(fdm.Persist(lease));
        Work("frmLeaseList",
            OnRow("frmLeaseList", "gcLease", row => ((LeaseVO)row).Id == lease.Id, f => Press(f, "tsLeaseList", "btnEdit")),
            On("frmLeaseItem", f => { Fill(f, ("tbOtherFee", "")); Press(f, "tsLeaseItem", "btnSave"); },
                f => f.Controls.Find("stbLeaseTenant1", true)[0].Text != ""),
            Until(() => !Application.OpenForms.Cast<Form>().Any(o => o.GetType().Name == "frmLeaseItem")));
        Assert.Equal(0m, Query(new LeaseDAO().GetAll<LeaseVO>()).Single(o => o.Id == lease.Id).OtherFee);
    }

    /// <summary>Two saved leases on the lease list, one deleted (focused, Delete): the other is still listed.</summary>
    [Fact]
    public void A_lease_deleted_on_the_lease_list_leaves_the_others_listed()
    {
        var fdm = new LeaseFDM();
        var leases = new[] { "K", "M" }.Select(tag =>
        {
            var lease = Query(fdm.GetNewLease());
            (lease.RealEstateUnit, lease.Tenant) = LeaseParts(tag);
            Query(fdm.Persist(lease));
            return lease;
        }).ToList();
        Work("frmLeaseList",
            OnRow("frmLeaseList", "gcLease", row => ((LeaseVO)row).Id == leases[1].Id, f => Press(f, "tsLeaseList", "btnDelete")),
            Until(() => Query(new LeaseDAO().GetAll<LeaseVO>()).All(o => o.Id != leases[1].Id)),
            Shows("frmLeaseList", "gcLease", row => ((LeaseVO)row).Id == leases[0].Id));
    }

    /// <summary>A new lease, its Lease tab shown and a start two months on typed: the start typed and the screen's default end (a year on) stand.</summary>
    [Fact]
    public void A_new_lease_keeps_the_start_typed_and_its_default_end()
    {
        var start = DateTime.Today.AddMonths(2);
        Work("frmLeaseItem",
            On("frmLeaseItem", f =>
            {
                Find<TabPane>(f, "tabPaneLease").SelectedPage = Find<TabNavigationPage>(f, "tabLease");
                Find<DevExpress.XtraEditors.DateEdit>(f, "dtLeaseStartDate").Focus();
                Find<DevExpress.XtraEditors.DateEdit>(f, "dtLeaseStartDate").DateTime = start;
            }, f => f.Controls.Find("tbLeaseCode", true)[0].Text != ""),
            On("frmLeaseItem", _ => { }, f => (Find<DevExpress.XtraEditors.DateEdit>(f, "dtLeaseStartDate").DateTime.Date,
                Find<DevExpress.XtraEditors.DateEdit>(f, "dtLeaseEndDate").DateTime.Date) == (start, DateTime.Today.AddYears(1).AddDays(-1))));
    }

    /// <summary>A new lease, a daily fee typed on its Lease tab up to its decimal separator (the box rounds to two places): the separator stays, so the fraction can follow.</summary>
    [Fact]
    public void A_daily_fee_typed_up_to_its_decimal_separator_keeps_the_separator()
    {
        string typed = "";
        Work("frmLeaseItem",
            On("frmLeaseItem", f =>
            {
                Find<TabPane>(f, "tabPaneLease").SelectedPage = Find<TabNavigationPage>(f, "tabLease");
                var fee = Find<Control>(f, "tbLeaseDailyRentalFee");
                fee.Focus();
                fee.Text = "12.";
                typed = fee.Text;
            }, f => f.Controls.Find("tbLeaseCode", true)[0].Text != ""));
        Assert.Equal("12.", typed);
    }

    /// <summary>
    /// A payment added on the lease list: the lease focused, Add Payment, on the receipt it opens (the tenant's line
    /// filled from the lease) the amount typed, Save: the receipt is stored on the lease.
    /// </summary>
    [Fact]
    public void A_payment_added_on_the_lease_list_is_a_receipt_of_the_lease()
    {
        var lease = ApprovedLease("P");
        var cash = Cash(VoucherVO.VoucherKinds.Receipt, "Cash P");
        Work("frmLeaseList",
            On("frmLeaseList", f =>
            {
                var view = (ColumnView)Find<GridControl>(f, "gcLease").MainView;
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(h => ((LeaseVO)view.GetRow(h)).Id == lease.Id);
                Press(f, "tsLeaseList", "btnAddPayment");
            }, f => Enumerable.Range(0, ((ColumnView)Find<GridControl>(f, "gcLease").MainView).RowCount)
                .Any(h => (((ColumnView)Find<GridControl>(f, "gcLease").MainView).GetRow(h) as LeaseVO)?.Id == lease.Id)),
            On("frmVoucher", f =>
            {
                ((IList<VoucherItemVO>)Find<GridControl>(f, "gcVoucher").DataSource)[0].InputCredit = 1500;
                Press(f, "tsVoucher", "btnSave");
            }, f => Find<GridControl>(f, "gcVoucher").DataSource is IList<VoucherItemVO> lines && lines.FirstOrDefault()?.Account?.Id == lease.Tenant.Account.Id),
            Until(() => Query(new VoucherDAO().GetAll<VoucherVO>()).Any(o => o.Lease?.Id == lease.Id && o.VoucherKind == VoucherVO.VoucherKinds.Receipt)));
        var voucher = Query(new VoucherDAO().GetAll<VoucherVO>()).Single(o => o.Lease?.Id == lease.Id && o.VoucherKind == VoucherVO.VoucherKinds.Receipt);
        Assert.Equal((cash.Id, lease.Tenant.Account.Id, 1500m), (voucher.OppositeAccount.Id, voucher.VoucherItems.Single().Account.Id, voucher.VoucherItems.Single().LocalCredit));
    }

    [Fact]
    public void The_real_estate_dashboard_counts_a_leased_unit()
    {
        ApprovedLease("D");
        Work("frmDashboardRealestate", On("frmDashboardRealestate", _ => { },
            f => Find<DevExpress.XtraCharts.ChartControl>(f, "chartLeasesStatus").DataSource is IList<RealEstateUnitVO> points
                && points.Any(o => o.Status == RealEstateUnitVO.Statuses.Leased && o.Number > 0)));
    }

    /// <summary>The lease report lists an approved lease with a receipt: paid what the receipt paid (its own entry voucher is no payment), the rest owed.</summary>
    [Fact]
    public void The_lease_report_lists_an_approved_lease()
    {
        var lease = ApprovedLease("R");
        Receipt(lease, 1000, "Cash R");
        Work("frmLeaseList_report",
            On("frmLeaseList", f => Press(f, "tsLeaseList", "btnRefresh"), f => Find<TreeView>(f, "tvRealEstateIndex").Nodes.Count > 0),
            Shows("frmLeaseList", "gcLease", row => row is LeaseVO o && o.Id == lease.Id && o.Status == LeaseVO.Statuses.Approved
                && (o.PaymentTotal, o.BalanceRemaining) == (1000m, 5000m)));
    }

    [Fact]
    public void The_unit_report_shows_a_leased_unit()
    {
        var unit = ApprovedLease("U").RealEstateUnit;
        Work("frmRealEstateUnitList_report",
            Shows("frmRealEstateUnitList", "gcRealEstateIndex", row => ((RealEstateUnitVO)row).Id == unit.Id && ((RealEstateUnitVO)row).Status == RealEstateUnitVO.Statuses.Leased),
            On("frmRealEstateUnitList", _ => { }, Loaded));
    }

    /// <summary>The lease payments report shows the receipt paid on a lease, and not the lease's own entry voucher.</summary>
    [Fact]
    public void The_lease_payments_report_shows_a_receipt_paid_on_a_lease()
    {
        var lease = ApprovedLease("V");
        var receipt = Receipt(lease, 1000, "Cash V");
        Work("frmLeaseVoucherReport",
            On("frmLeaseVoucherReport", f => Press(f, "tsLeaseVoucherReport", "btnRefresh")),
            On("frmLeaseVoucherReport", _ => { }, f => Find<PivotGridControl>(f, "pivotGridControl1").DataSource is IList<VoucherVO> list
                && list.Where(o => o.Lease.Id == lease.Id).Select(o => o.Id).SequenceEqual([receipt.Id])));
    }

    /// <summary>A receipt of the amount from the tenant on the lease into a new cash account, saved through the voucher layer as the lease list's receipt is.</summary>
    private static VoucherVO Receipt(LeaseVO lease, decimal amount, string cash)
    {
        var vouchers = new VoucherFDM();
        var receipt = Query(vouchers.GetNew(VoucherVO.VoucherKinds.Receipt, Query(new VoucherPropertiesDAO().GetVoucherPropertyDefault(VoucherVO.VoucherKinds.Receipt))));
        receipt.Lease = lease;
        receipt.OppositeAccount = Query(TestAccounts.New(cash));
        receipt.VoucherItems.Add(new VoucherItemVO { Account = lease.Tenant.Account, InputCredit = amount });
        Query(vouchers.Persist(receipt));
        return receipt;
    }

    /// <summary>A new account made the opposite account of the default voucher property of the kind.</summary>
    private static AccountVO Cash(VoucherVO.VoucherKinds kind, string name)
    {
        var property = Query(new VoucherPropertiesDAO().GetVoucherPropertyDefault(kind));
        property.AccountOpposite = Query(TestAccounts.New(name));
        Query(new VoucherPropertiesFDM().Persist(property));
        return property.AccountOpposite;
    }

    /// <summary>A lease of a year's rent made and approved through the lease layer, as the lease screen's Create does.</summary>
    private static LeaseVO ApprovedLease(string tag)
    {
        var (unit, tenant) = LeaseParts(tag);
        var fdm = new LeaseFDM();
        var lease = Query(fdm.GetNewLease());
        lease.Tenant = tenant;
        lease.RealEstateUnit = unit;
        lease.RentalValue = 6000;
        lease.UnearnedRevenue = unit.RealEstate.UnearnedRevenue;
        lease.PropertyRevenue = unit.RealEstate.PropertyRevenue;
        fdm.CalculateDailyRentalFee(ref lease);
        Query(fdm.CreateLease(lease));
        return lease;
    }

    /// <summary>A unit of a building with its revenue accounts, and a tenant with an account, named by the tag; the default voucher properties.</summary>
    private static (RealEstateUnitVO unit, CustomerSupplierVO tenant) LeaseParts(string tag)
    {
        Ribbon.SignIn();
        new VoucherPropertiesFDM().CreateDefualtVouchers().GetAwaiter().GetResult();
        var building = Building("Tower " + tag, Query(TestAccounts.New("Rent revenue " + tag)), Query(TestAccounts.New("Unearned revenue " + tag)));
        var units = new RealEstateUnitFDM();
        var unit = Query(units.GetNewRealEstateUnit(building));
        unit.LocalName = unit.EnglishName = "Flat " + tag + "1";
        Query(units.Persist(unit));
        var customers = new CustomerSupplierFDM();
        var tenant = Query(customers.GetNewCustSupp(null, CustomerSupplierVO.Kinds.Customer));
        tenant.LocalName = tenant.EnglishName = "Tenant " + tag;
        tenant.Account = Query(TestAccounts.New("Tenant " + tag));
        customers.Persist(tenant, false).GetAwaiter().GetResult();
        return (unit, tenant);
    }

    private static RealEstateVO Building(string name, AccountVO? revenue = null, AccountVO? unearned = null)
    {
        var buildings = new RealEstateFDM();
        var building = Query(buildings.GetNewRealEstate(null));
        building.LocalName = building.EnglishName = name;
        building.PropertyRevenue = revenue;
        building.UnearnedRevenue = unearned;
        Query(buildings.Persist(building));
        return building;
    }

    // ---- helpers: a screen worked as the user works it, opened from the main window's ribbon ----

    /// <summary>One step: when a form of the type is open (and ready), act on it once.</summary>
    private class Step(string form, Action<Form> act, Func<Form, bool>? ready)
    {
        public string Form => form;
        public Action<Form> Act => act;
        public Func<Form, bool>? Ready => ready;
    }

    private static Step On(string form, Action<Form> act, Func<Form, bool>? ready = null) => new(form, act, ready);

    private static Step Wait(double seconds)
    {
        DateTime? start = null;
        return Until(() => DateTime.Now > (start ??= DateTime.Now).AddSeconds(seconds));
    }

    /// <summary>Once no worker thread is busy (some screens save or load on one, over the screens' session), until done.</summary>
    private static Step Until(Func<bool> done) => new("", _ => { }, _ => done());

    private static T Query<T>(Task<T> task) => task.GetAwaiter().GetResult();

    private static void Press(Form form, string toolStrip, string item) => UiSession.Press(form, toolStrip, item);

    private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

    /// <summary>Selects the tree node of the record, as a click on it does.</summary>
    private static void Select(Form form, string tree, Guid id) =>
        Find<TreeView>(form, tree).SelectedNode = Find<TreeView>(form, tree).Nodes.Find(id.ToString(), true)[0];

    /// <summary>Waits until the grid of the form shows a row that matches.</summary>
    private static Step Shows(string form, string grid, Func<object, bool> row) => On(form, _ => { }, f =>
    {
        var view = (ColumnView)Find<GridControl>(f, grid).MainView;
        return Enumerable.Range(0, view.RowCount).Any(h => view.GetRow(h) is { } o && row(o));
    });

    /// <summary>The grid's row that matches focused once listed, then <paramref name="act"/>.</summary>
    private static Step OnRow(string form, string grid, Func<object, bool> row, Action<Form> act) => On(form, f =>
    {
        var view = (ColumnView)Find<GridControl>(f, grid).MainView;
        view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(h => view.GetRow(h) is { } o && row(o));
        act(f);
    }, Shows(form, grid, row).Ready);

    /// <summary>On a selection screen: the row of the name focused once listed, then chosen by <paramref name="choose"/>.</summary>
    private static Step Pick(string form, string grid, string name, Action<Form> choose) => On(form, f =>
    {
        var view = (ColumnView)Find<GridControl>(f, grid).MainView;
        view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(h => (view.GetRow(h) as AppBaseEntity)?.Name == name);
        choose(f);
    }, f => Enumerable.Range(0, ((ColumnView)Find<GridControl>(f, grid).MainView).RowCount)
        .Any(h => (((ColumnView)Find<GridControl>(f, grid).MainView).GetRow(h) as AppBaseEntity)?.Name == name));

    /// <summary>Raises a control's own event as the user's click would (a button edit's select button, a grid's double click).</summary>
    private static void Raise(Control control, string method)
    {
        for (var type = control.GetType(); type != null; type = type.BaseType)
            if (type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, [typeof(EventArgs)], null) is { } m)
            {
                m.Invoke(control, [EventArgs.Empty]);
                return;
            }
        throw new MissingMethodException(control.GetType().Name, method);
    }

    private static void Fill(Form form, params (string control, string text)[] values)
    {
        foreach (var (control, text) in values)
            form.Controls.Find(control, true)[0].Text = text;
    }

    /// <summary>
    /// Clicks the ribbon item and takes the steps in order as their forms appear (a dialog's steps run inside its own
    /// loop); an error alert, a message box or a thread exception fails the test.
    /// </summary>
    private static void Work(string formId, params Step[] steps)
    {
        Ribbon.SignIn();
        UiSession.UseFormsContext();
        string? error = null;
        int next = 0;
        ThreadExceptionEventHandler thrown = (_, e) => error ??= e.Exception.ToString();
        Application.ThreadException += thrown;
        var before = Application.OpenForms.Cast<Form>().ToList();
        var end = DateTime.Now.AddSeconds(30);
        // The main window's recurring tasks skip while held (they would share the screens' session from a worker thread).
        using var recurringTasks = new Data.DAO.Commons.RecurringTaskDAO().TryAcquireLockAsync().GetAwaiter().GetResult();
        using var main = new frmDashBoard();
        using var timer = new Timer { Interval = 100 };
        timer.Tick += (_, _) =>
        {
            var forms = Application.OpenForms.Cast<Form>().Where(o => !before.Contains(o)).ToList();
            if (forms.OfType<AlertForm>().FirstOrDefault(o => o.Info.Caption == HelperName.AlertInfo) is { } alert)
                error ??= alert.Info.Text;
            error ??= forms.FirstOrDefault(o => o.Modal && o.GetType().Name is "XtraMessageBoxForm" or "MessageBoxForm")?.Controls.Cast<Control>()
                .Aggregate("message box:", (s, o) => s + " " + o.Text);
            if (error != null || DateTime.Now > end || next == steps.Length)
            {
                foreach (var form in forms.Where(o => o.Modal))
                    form.Close();
                return;
            }
            var step = steps[next];
            var target = step.Form == "" ? null : forms.LastOrDefault(o => o.GetType().Name == step.Form);
            if ((step.Form == "" || target is { IsHandleCreated: true }) && (step.Ready?.Invoke(target!) ?? true))
            {
                next++;
                // Posted, so that a dialog the step opens runs its loop outside this tick (Mono does not tick a busy timer).
                main.BeginInvoke(() => step.Act(target!));
            }
        };
        try
        {
            Ribbon.Click(main, formId, timer);
            UiSession.Until(() => next == steps.Length || error != null || DateTime.Now > end);
            Assert.True(error == null, error);
            Assert.True(next == steps.Length, $"stopped before step {next + 1} ({steps[Math.Min(next, steps.Length - 1)].Form})");
        }
        finally
        {
            timer.Stop();
            Application.ThreadException -= thrown;
            foreach (var form in Application.OpenForms.Cast<Form>().Where(o => !before.Contains(o)).Reverse().ToList())
                form.Dispose();
        }
    }

    /// <summary>
    /// A unit classification stored as a group, edited on its list (Edit, a note typed, Save): it is still stored as a
    /// group.
    /// </summary>
    [Fact]
    public void A_unit_classification_edited_on_its_list_keeps_its_node_type()
    {
        var fdm = new ClassificationFDM();
        var status = Query(fdm.GetNew(ClassificationVO.ClassificationTypes.RealEstateStatus));
        status.LocalName = status.EnglishName = "Vacant";
        status.NodeType = AccountVO.NodeTypes.Group;
        Query(fdm.Persist(status));
        // The list's grid has no name: it is the screen's only grid.
        ColumnView Grid(Form f) => (ColumnView)f.Controls.OfType<GridControl>().Single().MainView;
        int Row(Form f) => Enumerable.Range(0, Grid(f).RowCount).Where(h => (Grid(f).GetRow(h) as ClassificationVO)?.Id == status.Id).DefaultIfEmpty(-1).First();

        Work("frmClassificationList_Unit",
            On("frmClassificationList", f => { Grid(f).FocusedRowHandle = Row(f); Press(f, "tsClassification", "btnEdit"); }, f => Row(f) >= 0),
            On("frmClassification", f => { Fill(f, ("tbNote", "Edited")); Press(f, "tsClassification", "btnSave"); },
                f => f.Controls.Find("tbCode", true)[0].Text != ""),
            Until(() => Query(fdm.GetClassificationBy(status.Id)).Note == "Edited"));

        Assert.Equal(AccountVO.NodeTypes.Group, Query(fdm.GetClassificationBy(status.Id)).NodeType);
    }
}
