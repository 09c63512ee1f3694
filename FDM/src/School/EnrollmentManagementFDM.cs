/*
 * Manages school enrollments. It lists them by date range, numbers new ones, saves an enrollment
 * together with its posted fee invoice, and deletes an enrollment with its invoice unless vouchers
 * exist. Bus seats left are worked out from capacity and rider counts by subscription type.
 * Invoice loading and posting go to InvoiceBE, and voucher recycling goes to VoucherFDM.
 */
using System.Collections;
using System.Drawing;
using Business;
using Business.Store;
using Data.DAO.School;
using Data.VO.School;
using Data.VO.Store;
using FDM.Accounts;
using FDM.RealEstate;

namespace FDM.School;

public class EnrollmentManagementFDM : FDMBase
{
    public class Search
    {
        /// <summary>
        /// Both bounds default to today's date, so an untouched search passes a single-day range.
        /// </summary>
        public DateTime From { get; set; } = DateTime.Today;
        public DateTime To { get; set; } = DateTime.Today;
    }

    private readonly EnrollmentManagementDAO _dao = new();
    private readonly BusDAO _busDAO = new();

    public Task<IList<EnrollmentManagementVO>> GetEnrollmentsBy(Search search) => _dao.GetEnrollmentsBy(search.From, search.To);

    public async Task<EnrollmentManagementVO> GetNewEnrollment()
    {
        int number = await _dao.GetLastNumber<EnrollmentManagementVO>() + 1;
        return new EnrollmentManagementVO { Number = number, Code = number.ToString() };
    }

    public Task<EnrollmentManagementVO> getEnrollmentBy(Guid id) => _dao.GetBy<EnrollmentManagementVO>(id);

    public Task<EnrollmentManagementVO> getEnrollmentBy(string code) => _dao.GetByCode<EnrollmentManagementVO>(code);

    public Task<InvoicePropertiesVO> getSchoolInvoiceProperty() => _dao.GetSchoolInvoiceProperty();

    /// <summary>
    /// Passes every argument unchanged to a new InvoiceBE.
    /// </summary>
    public Task<ArrayList> GetInvoiceObjectLoadList(InvoiceVO.Kinds kind, bool isPointOfSale, ItemAttributeVO.Kinds unit, StoreVO.Kinds store,
        InvoiceVO invoice, Guid invoiceId, InvoicePropertiesVO invoiceProperty, bool isOrder) =>
        new InvoiceBE().GetInvoiceObjectLoadList(kind, isPointOfSale, unit, store, invoice, invoiceId, invoiceProperty, isOrder);

    public Task<List<Guid>> GetAllChildrenIds(Guid id) => _dao.GetAllChildrenIds(id);

    /// <summary>Morning seats left: the capacity less the one-way and round-trip riders.</summary>
    public int GetFetchingLeft(BusVO bus) => bus.CapacityFetching - _busDAO.CountRiders(bus.Id,
        EnrollmentManagementVO.BusSubscriptions.OneWayDisplacement, EnrollmentManagementVO.BusSubscriptions.RoundTrip);

    /// <summary>Afternoon seats left: the capacity less the round-trip and replacement riders.</summary>
    public int GetDroppingLeft(BusVO bus) => bus.CapacityDropping - _busDAO.CountRiders(bus.Id,
        EnrollmentManagementVO.BusSubscriptions.RoundTrip, EnrollmentManagementVO.BusSubscriptions.Replacement);

    public IList<ItemAttributeVO> GetItemAttributeInnerPurchased(ItemAttributeVO.Kinds kind, Guid itemId, StoreVO store) =>
        _dao.GetPurchasedAttributes(kind, itemId, store);

    public Task<IList<StoreVO>> GetStoreBy(Guid branchId, StoreVO.Kinds kind) => _dao.GetStoresBy(branchId, kind);

    public byte[] ConvertImageToArray(Image image) => ImageBytes.From(image);

    /// <summary>Sends a payment voucher of the enrollment to the recycle bin.</summary>
    public Task<string> RemoveToRecycle(Data.VO.Accounts.VoucherVO voucher) => new VoucherFDM().RemoveToRecycle(voucher);

    /// <summary>
    /// Saves the enrollment: it needs a student, and its fee invoice (with the student as its
    /// customer) is saved posted first.
    /// </summary>
    public async Task<string> Persist(EnrollmentManagementVO enrollment)
    {
        // The student is checked before numbering because it may also become the invoice's
        // customer below.
        if (enrollment.Student == null)
            throw new BEException("Student", BEException.MessageNumber.FieldIsRequired);
        if (enrollment.Number == 0)
            enrollment.Number = await _dao.GetLastNumber<EnrollmentManagementVO>() + 1;
        if (string.IsNullOrEmpty(enrollment.Code))
            enrollment.Code = enrollment.Number.ToString();
        if (await _dao.IsCodeUsed(enrollment))
            throw new BEException(enrollment.Code, BEException.MessageNumber.CodeExist);
        // With no invoice, only the enrollment is saved.
        if (enrollment.Invoice != null)
        {
            enrollment.Invoice.CustomerSupplier ??= enrollment.Student;
            // Lines with no item are dropped; if none remain, the invoice is removed instead of
            // being posted empty.
            enrollment.Invoice.InvoiceItems = enrollment.Invoice.InvoiceItems.Where(o => o.Item != null).ToList();
            // Posting happens before the enrollment is saved, so a failure in posting leaves the
            // enrollment unsaved.
            if (enrollment.Invoice.InvoiceItems.Count > 0)
                await new InvoiceBE().InvoiceItemPost(enrollment.Invoice);
            else
                enrollment.Invoice = null;
        }
        return await _dao.PersistAsync(enrollment);
    }

    /// <summary>Deletes the enrollment and its invoice, unless payments were received on it.</summary>
    public async Task<string> Delete(EnrollmentManagementVO enrollment)
    {
        if (enrollment == null || enrollment.Id == Guid.Empty)
            return "";
        // Any voucher blocks deletion, and the refusal names the enrollment by its code.
        if (enrollment.Vouchers.Count > 0)
            throw Refusal.InUse(enrollment.Code);
        // The invoice is held in a local so it can still be deleted after the enrollment; the
        // message returned is the one from deleting the enrollment.
        var invoice = enrollment.Invoice;
        string message = await _dao.DeleteAsync(enrollment);
        if (invoice != null)
            await _dao.DeleteAsync(invoice);
        return message;
    }
}
