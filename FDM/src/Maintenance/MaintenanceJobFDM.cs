/*
 * Finds, numbers, fills and saves maintenance jobs, and turns their stage items into sales
 * invoices. Jobs are numbered per job property through the Where condition and NextNumber, which
 * GetNew, Persist and the first/last/next/previous browsing all share. A job is usually filled
 * from its request by GetMaintenanceJobItems_FromRequest, edited, then saved with Persist.
 * CreateMaintenanceJobInvoice later splits the uninvoiced stage items between customer and
 * insurance, posts one invoice per side through Invoice and ShareOf, marks the items invoiced and
 * saves the job again.
 */
using Business;
using Business.Maintenance;
using Business.Store;
using Data.DAO.Accounts;
using Data.DAO.Maintenance;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Maintenance;
using Data.VO.RealEstate;
using Data.VO.Store;
using FDM.RealEstate;
using FDM.Store;

namespace FDM.Maintenance;

public class MaintenanceJobFDM : FDMBase
{
    /// <summary>
    /// This is the filter for GetMaintenanceJobsBy. A zero code bound, a null status or priority
    /// and a null party each mean no restriction on that field.
    /// </summary>
    public class Search
    {
        public string Code { get; set; } = "";
        public DateTime From { get; set; } = DateTime.Today;
        public DateTime To { get; set; } = DateTime.Today;
        public MaintenanceJobVO.Statuses? Status { get; set; }
        public MaintenanceRequestVO.Priorities? Priority { get; set; }
        public int FromCode { get; set; }
        public int ToCode { get; set; }
        public CustomerSupplierVO Customer { get; set; }
        public RepresentativeVO Representative { get; set; }
        public CustomerSupplierVO InsuranceCompany { get; set; }
        public CustomerSupplierVO MaintenanceCompany { get; set; }
        public RealEstateUnitVO RealEstateUnit { get; set; }
        public MaintenanceJobPropertyVO MaintenanceJobProperty { get; set; }
    }

    private readonly MaintenanceDAO _dao = new();

    /// <summary>The jobs of the filter (not those deleted), by the date they were received.</summary>
    public Task<IList<MaintenanceJobVO>> GetMaintenanceJobsBy(Search s)
    {
        // The filter is copied into plain locals so the predicate compares fixed values. A null
        // Code becomes empty text, which matches every job.
        string code = s.Code ?? "";
        // The upper bound is the day after To and is exclusive, so From = To = today covers every
        // time of today.
        DateTime from = s.From.Date, to = s.To.Date.AddDays(1);
        int fromCode = s.FromCode, toCode = s.ToCode;
        bool anyStatus = s.Status == null, anyPriority = s.Priority == null;
        // The default value is only a placeholder; while anyStatus or anyPriority is true the OR
        // is already satisfied, so it has no effect.
        var status = s.Status ?? default;
        var priority = s.Priority ?? default;
        // A missing party becomes Guid.Empty, which the predicate reads as no restriction.
        Guid customer = s.Customer?.Id ?? Guid.Empty, representative = s.Representative?.Id ?? Guid.Empty,
            insurance = s.InsuranceCompany?.Id ?? Guid.Empty, company = s.MaintenanceCompany?.Id ?? Guid.Empty,
            unit = s.RealEstateUnit?.Id ?? Guid.Empty, property = s.MaintenanceJobProperty?.Id ?? Guid.Empty;
        // The text is matched as part of the code, the serial number or the note. Code bounds are
        // inclusive, so FromCode 5 and ToCode 9 keep jobs 5 through 9.
        return _dao.GetListBy<MaintenanceJobVO, int>(o => !o.IsDeleted
            && (code == "" || o.Code.Contains(code) || o.SerialNumber.Contains(code) || o.Note.Contains(code))
            && o.ReceivedDate >= from && o.ReceivedDate < to
            && (fromCode == 0 || o.Number >= fromCode) && (toCode == 0 || o.Number <= toCode)
            && (anyStatus || o.Status == status) && (anyPriority || o.Priority == priority)
            && (customer == Guid.Empty || o.Customer.Id == customer)
            && (representative == Guid.Empty || o.Representative.Id == representative)
            && (insurance == Guid.Empty || o.InsuranceCompany.Id == insurance)
            && (company == Guid.Empty || o.MaintenanceCompany.Id == company)
            && (unit == Guid.Empty || o.RealEstateUnit.Id == unit)
            && (property == Guid.Empty || o.MaintenanceJobProperty.Id == property), o => o.Number);
    }

    public Task<MaintenanceJobPropertyVO> GetMaintenanceJobPropertyBy(Guid propertyId) => _dao.GetBy<MaintenanceJobPropertyVO>(propertyId);

    /// <summary>The first job property by number; one is made when there is none.</summary>
    public async Task<MaintenanceJobPropertyVO> GetDefaultProperty()
    {
        // The first property of all is taken. Only when none exists is property number 1 created,
        // saved with sales as its invoice kind, and returned.
        var property = await _dao.GetFirst<MaintenanceJobPropertyVO>();
        if (property != null)
            return property;
        property = new MaintenanceJobPropertyVO { Number = 1, Code = "1", LocalName = "أمر صيانة", EnglishName = "Maintenance Job", InvoiceKind = InvoiceVO.Kinds.Sales };
        await _dao.PersistAsync(property);
        return property;
    }

    public Task<MaintenanceJobVO> GetMaintenanceJobById(Guid id) => _dao.GetBy<MaintenanceJobVO>(id);

    public async Task<MaintenanceJobVO> GetNew(MaintenanceJobPropertyVO property)
    {
        // Numbering is per job property: if the property's last job is 41, the new job is 42 with
        // code "42". The property must not be null, since its Id is read.
        int number = await NextNumber(property.Id);
        return new MaintenanceJobVO
        {
            Number = number,
            Code = number.ToString(),
            MaintenanceJobProperty = property,
            ReceivedDate = DateTime.Now,
            Status = MaintenanceJobVO.Statuses.New,
            Priority = MaintenanceRequestVO.Priorities.Normal_3Days,
        };
    }

    /// <summary>
    /// The browse methods keep to the given property's jobs by passing Where with the property id.
    /// </summary>
    public Task<MaintenanceJobVO> getFirst(Guid propertyId) => _dao.GetFirst<MaintenanceJobVO>(Where, propertyId);

    public Task<MaintenanceJobVO> getLast(Guid propertyId) => _dao.GetLast<MaintenanceJobVO>(Where, propertyId);

    /// <summary>
    /// When there is no next job, the last one is returned again, so browsing stays on a record.
    /// </summary>
    public async Task<MaintenanceJobVO> getNext(int number, Guid propertyId) =>
        await _dao.GetNext<MaintenanceJobVO>(number, Where, propertyId) ?? await getLast(propertyId);

    /// <summary>
    /// Likewise, stepping back before the first job returns the first again.
    /// </summary>
    public async Task<MaintenanceJobVO> getPrevious(int number, Guid propertyId) =>
        await _dao.GetPrevious<MaintenanceJobVO>(number, Where, propertyId) ?? await getFirst(propertyId);

    public Task<IList<MaintenanceStageVO>> GetMaintenanceStages() => new MaintenanceStageDAO().GetStagesBy("");

    /// <summary>
    /// The modules whose code or name holds the text. The module type does not narrow the list.
    /// </summary>
    public Task<IList<MaintenanceModuleVO>> GetMaintenanceModule(string text, MaintenanceModuleVO.ModuleTypes? type = null) => _dao.GetModules(text);

    public Task<StoreVO> GetmainStore() => _dao.GetMainStore();

    public Task<IList<StoreVO>> GetStoreAll(StoreVO.Kinds kind, string text) => _dao.GetStores(kind, text);

    public Task<IList<TaxVO>> GetTaxsBy(TaxVO.TaxKinds kind) => new TaxDAO().GetTaxsBy("", kind);

    public Task<ItemVO> GetItemByCode(string code, ItemVO.Filters filter) => GetItemByCodeSelect(code, filter);

    /// <summary>
    /// Copies the request into the job: its parties and device, one job line per requested kind
    /// (starting at the first stage), and the requested items onto the first line's stage.
    /// </summary>
    public async Task GetMaintenanceJobItems_FromRequest(MaintenanceJobVO job)
    {
        // Without a request there is nothing to copy, and the job is left as it is.
        var request = job.MaintenanceRequest;
        if (request == null)
            return;
        // The ??= assignments keep any party, device or date already set on the job; only the
        // priority is always taken from the request.
        job.Customer ??= request.Customer;
        job.InsuranceCompany ??= request.InsuranceCompany;
        job.MaintenanceCompany ??= request.MaintenanceCompany;
        job.MaintenanceElement ??= request.MaintenanceElement;
        job.MaintenanceModel ??= request.MaintenanceModel;
        job.RealEstateUnit ??= request.RealEstateUnit;
        job.SerialNumber ??= request.SerialNumber;
        job.Priority = request.Priority;
        job.DueDate ??= request.DueDate;
        var stage = await new MaintenanceStageBE().GetMaintenanceJobDefault();
        // Lines without a maintenance kind are dropped before the request's kinds are appended;
        // lines that have a kind are kept.
        job.MaintenanceJobDetails = job.MaintenanceJobDetails.Where(o => o.MaintenanceKind != null).ToList();
        // Each requested kind that has a kind set gives one line. The line carries its photos, and
        // its first stage starts at the default job stage with the kind's note.
        foreach (var kind in request.RequestKinds.Where(o => o.MaintenanceKind != null))
            job.MaintenanceJobDetails.Add(new MaintenanceJobDetailsVO
            {
                MaintenanceKind = kind.MaintenanceKind,
                Photo1 = kind.Photo1,
                Photo2 = kind.Photo2,
                Photo3 = kind.Photo3,
                MaintenanceJobStage = new MaintenanceJobStageVO { MaintenanceStage = stage, StartDate = DateTime.Now, Note = kind.Note },
            });
        // Requested items need a stage to sit on. When the job ends up with no lines, a blank line
        // at the default stage is made to hold them.
        var first = job.MaintenanceJobDetails.FirstOrDefault();
        if (first == null)
        {
            first = new MaintenanceJobDetailsVO { MaintenanceJobStage = new MaintenanceJobStageVO { MaintenanceStage = stage, StartDate = DateTime.Now } };
            job.MaintenanceJobDetails.Add(first);
        }
        // Only items with an Item are copied, and all go onto the first line's stage. The payment
        // kind is converted through its int value, so the two payment-kind enums must keep the
        // same numbers.
        foreach (var item in request.RequestItems.Where(o => o.Item != null))
            first.MaintenanceJobStage.MaintenanceStageItems.Add(new MaintenanceStageItemVO
            {
                Item = item.Item,
                Store = item.Store,
                Quantity = item.Quantity,
                ItemPrice = item.ItemPrice,
                DiscountedMoney = item.Discount,
                Tax = item.Tax,
                PercentageTax = item.PercentageTax,
                TaxAmount = item.TaxAmount,
                PaymentKind = (MaintenanceStageItemVO.PaymentKinds)(int)item.PaymentKind,
                CustomerAmountInput = item.CustomerAmountInput,
                InsuranceAmountInput = item.InsuranceAmountInput,
            });
    }

    /// <summary>Checks and saves the job: it needs a customer; the property numbers it.</summary>
    public async Task<string> Persist(MaintenanceJobVO job)
    {
        // A job cannot be saved without a customer, whatever else is filled in.
        if (job.Customer == null)
            throw new BEException("Customer", BEException.MessageNumber.FieldIsRequired);
        // A job saved with Number 0 is numbered as GetNew does, inside its property. With no
        // property, the number is counted under Guid.Empty.
        if (job.Number == 0)
            job.Number = await NextNumber(job.MaintenanceJobProperty?.Id ?? Guid.Empty);
        if (string.IsNullOrEmpty(job.Code))
            job.Code = job.Number.ToString();
        if (await _dao.IsCodeUsed(job))
            throw new BEException(job.Code, BEException.MessageNumber.CodeExist);
        // With AutoCreateCostCenter on, a job without its own cost center takes the property's
        // parent cost center.
        if (job.MaintenanceJobProperty?.AutoCreateCostCenter == true && job.CostCenter == null)
            job.CostCenter = job.MaintenanceJobProperty.ParentCostCenter;
        // Each voucher is pointed back at this job, so every voucher refers to the job being
        // saved.
        foreach (var voucher in job.MaintenanceJobVouchers)
            voucher.MaintenanceJob = job;
        return await _dao.PersistAsync(job);
    }

    /// <summary>
    /// Invoices the stage items not yet invoiced: the customer's share on an invoice of the
    /// property's customer invoice property, the insurance share on one of its insurance property
    /// to the insurance company. The invoices are posted and linked to the job, which is saved.
    /// Returns the job and the codes of the invoices made.
    /// </summary>
    public async Task<(MaintenanceJobVO, string)> CreateMaintenanceJobInvoice(MaintenanceJobVO job, string billNumber)
    {
        var property = job.MaintenanceJobProperty ?? throw new BEException("Maintenance Job Property", BEException.MessageNumber.FieldIsRequired);
        // Lines without a stage are skipped. Of the rest, only items with an Item that are not yet
        // invoiced are gathered, so a later call picks up just the items added since.
        var items = job.MaintenanceJobDetails.Where(o => o.MaintenanceJobStage != null)
            .SelectMany(o => o.MaintenanceJobStage.MaintenanceStageItems)
            .Where(o => o.Item != null && !o.IsInvoiced).ToList();
        if (items.Count == 0)
            throw Refusal.Because("لا توجد أصناف لم تفوتر", "There are no items left to invoice");
        var codes = new List<string>();
        // A Mixed item lands in both lists: the customer list takes everything but Insurance, and
        // the insurance list everything but Customer. ShareOf then splits its price between the
        // two invoices.
        var customerItems = items.Where(o => o.PaymentKind != MaintenanceStageItemVO.PaymentKinds.Insurance).ToList();
        var insuranceItems = items.Where(o => o.PaymentKind != MaintenanceStageItemVO.PaymentKinds.Customer).ToList();
        if (customerItems.Count > 0)
            codes.Add(await Invoice(job, property.InvoicePropertyForCustomer, job.Customer, customerItems, false));
        // With no insurance invoice property the customer's property is used, and with no
        // insurance company the invoice goes to the customer.
        if (insuranceItems.Count > 0)
            codes.Add(await Invoice(job, property.InvoicePropertyForInsurance ?? property.InvoicePropertyForCustomer,
                job.InsuranceCompany ?? job.Customer, insuranceItems, true));
        // Items are flagged only after both invoices are posted. Persist then saves the flags, the
        // invoice links and the job together.
        foreach (var item in items)
            item.IsInvoiced = true;
        await Persist(job);
        // The codes are joined with commas, for example "12, 13" when both invoices are made, and
        // then wrapped in the localized message.
        billNumber = string.Join(", ", codes);
        return (job, InvoicesCreatedMessage(billNumber));
    }

    private async Task<string> Invoice(MaintenanceJobVO job, InvoicePropertiesVO invoiceProperty, CustomerSupplierVO customer,
        IList<MaintenanceStageItemVO> items, bool insuranceShare)
    {
        if (invoiceProperty == null)
            throw new BEException("Invoice property", BEException.MessageNumber.FieldIsRequired);
        var be = new InvoiceBE();
        // The new invoice comes from InvoiceBE. Any lines it already holds are cleared, so only
        // the job's items are billed.
        var invoice = await be.GetNewInvoice(invoiceProperty);
        invoice.CustomerSupplier = customer;
        // The job's cost center is used only when the property assigns it to invoices and the job
        // has one; otherwise the invoice keeps its own.
        invoice.CostCenter = (job.MaintenanceJobProperty.AssignCostCenterToInvoice ? job.CostCenter : null) ?? invoice.CostCenter;
        invoice.InvoiceItems.Clear();
        foreach (var item in items)
        {
            // Quantity stays whole while price and discount are scaled: a Mixed item priced 200
            // with a share of 0.3 gives a line price of 60.
            decimal share = ShareOf(item, insuranceShare);
            var line = new InvoiceItemVO
            {
                Invoice = invoice,
                Item = item.Item,
                Unit = item.Item.Unit,
                Store = item.Store,
                Quantity = item.Quantity,
                ItemPrice = item.ItemPrice * share,
                DiscountedMoney = item.DiscountedMoney * share,
                Tax = item.Tax,
                PercentageTax = item.PercentageTax,
                CostCenter = invoice.CostCenter,
            };
            invoice.InvoiceItems.Add(line);
            // The stage item keeps the line it was billed on. A Mixed item ends up pointing at the
            // insurance line, because that line is built after the customer one.
            item.InvoiceItem = line;
        }
        // Posting comes before the invoice is linked to the job, so if posting throws, the job
        // does not get the link.
        await be.InvoiceItemPost(invoice);
        job.MaintenanceJobInvoices.Add(new MaintenanceJobInvoiceVO { Invoice = invoice });
        return invoice.Code;
    }

    /// <summary>The part of a mixed line the customer (or the insurance) pays, from the amounts typed on it.</summary>
    private static decimal ShareOf(MaintenanceStageItemVO item, bool insuranceShare)
    {
        // A customer-only or insurance-only line goes wholly to its one invoice.
        if (item.PaymentKind != MaintenanceStageItemVO.PaymentKinds.Mixed)
            return 1;
        // For example, a customer amount of 30 and an insurance amount of 70 give a total of 100,
        // so the customer share is 0.3 and the insurance share is 0.7.
        decimal total = item.CustomerAmount + item.InsuranceAmount;
        // With no amounts typed, the customer pays the whole line and the insurance nothing, which
        // also avoids dividing by zero.
        if (total == 0)
            return insuranceShare ? 0 : 1;
        return (insuranceShare ? item.InsuranceAmount : item.CustomerAmount) / total;
    }

    /// <summary>
    /// The message language follows the application's right-to-left setting.
    /// </summary>
    private static string InvoicesCreatedMessage(string codes) =>
        Data.AppBaseEntity.RightToLeft ? $"تم إنشاء الفواتير: {codes}" : $"Invoices created: {codes}";

    /// <summary>
    /// This query condition limits jobs to one property; each caller supplies the property id for
    /// :p.
    /// </summary>
    private const string Where = "e.MaintenanceJobProperty.Id = :p";

    private async Task<int> NextNumber(Guid propertyId) => await _dao.GetLastNumber<MaintenanceJobVO>(Where, propertyId) + 1;
}
