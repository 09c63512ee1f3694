using Data.VO.Accounts;
using Data.VO.Commons.Reminder;
using NHibernate.Linq;

namespace Data.DAO.Accounts;

public class VoucherChequeDAO : RepositoryBase
{
    /// <summary>
    /// The cheques (not deleted, of vouchers of the kind when given) that fall due in the window:
    /// for a one-off reminder the cheque date lies in it; for a repeating one the cheque is still
    /// pending or issued and a repeat of its date (each day, the same weekday, day of month or
    /// day of year) lies in it. The other arguments narrow the cheques when set: bank, cheque
    /// number range, status, beneficiary, note, customer and the voucher's special number.
    /// </summary>
    public async Task<IList<VoucherChequeVO>> GetChequesForReminder(DateTime from, DateTime to, VoucherVO.VoucherKinds? kind,
        BankVO bank, int fromNumber, int toNumber, VoucherChequeVO.ChequeStatuses? status, string beneficiary, string note,
        CustomerSupplierVO customer, string specialNumber, ReminderVO.ReoccurringKinds reoccurring)
    {
        var query = Session.Query<VoucherChequeVO>().Where(c => !c.IsDeleted && c.VoucherMain != null);
        if (kind != null)
            query = query.Where(c => c.VoucherMain.VoucherKind == kind.Value);
        if (bank != null)
            query = query.Where(c => c.Bank.Id == bank.Id);
        if (fromNumber > 0)
            query = query.Where(c => c.ChequeNumber >= fromNumber);
        if (toNumber > 0)
            query = query.Where(c => c.ChequeNumber <= toNumber);
        if (status != null)
            query = query.Where(c => c.chequeStatus == status.Value);
        if (!string.IsNullOrEmpty(beneficiary))
            query = query.Where(c => c.VoucherMain.BeneficiaryName.Contains(beneficiary));
        if (!string.IsNullOrEmpty(note))
            query = query.Where(c => c.Note.Contains(note));
        if (customer != null)
            query = query.Where(c => c.VoucherMain.Beneficiary.Id == customer.Id);
        if (!string.IsNullOrEmpty(specialNumber))
            query = query.Where(c => c.VoucherMain.SpecialNumber == specialNumber);

        if (reoccurring == ReminderVO.ReoccurringKinds.Once)
            return await query.Where(c => c.ChequeDate >= from && c.ChequeDate <= to).OrderBy(c => c.ChequeDate).ToListAsync();

        var open = await query.Where(c => c.chequeStatus == VoucherChequeVO.ChequeStatuses.Pending
            || c.chequeStatus == VoucherChequeVO.ChequeStatuses.Issued).OrderBy(c => c.ChequeDate).ToListAsync();
        var days = Enumerable.Range(0, Math.Max(0, (to.Date - from.Date).Days) + 1).Select(d => from.Date.AddDays(d)).ToList();
        return open.Where(c => c.ChequeDate.Date <= to.Date && days.Any(day => reoccurring switch
        {
            ReminderVO.ReoccurringKinds.Weekly => day.DayOfWeek == c.ChequeDate.DayOfWeek,
            ReminderVO.ReoccurringKinds.Monthly => day.Day == c.ChequeDate.Day,
            ReminderVO.ReoccurringKinds.Yearly => day.Day == c.ChequeDate.Day && day.Month == c.ChequeDate.Month,
            _ => true,
        })).ToList();
    }

    /// <summary>
    /// The cheques (not deleted) dated within the range, of the status when given, whose number,
    /// bank, beneficiary, note or voucher code holds the search text; oldest first.
    /// </summary>
    public async Task<IList<VoucherChequeVO>> GetChequeListBy(DateTime from, DateTime to, VoucherChequeVO.ChequeStatuses? status, string text)
    {
        var query = Session.Query<VoucherChequeVO>().Where(c => !c.IsDeleted && c.VoucherMain != null
            && c.ChequeDate >= from.Date && c.ChequeDate < to.Date.AddDays(1));
        if (status != null)
            query = query.Where(c => c.chequeStatus == status.Value);
        var list = await query.OrderBy(c => c.ChequeDate).Fetch(c => c.VoucherMain).Fetch(c => c.Bank).ToListAsync();
        if (string.IsNullOrWhiteSpace(text))
            return list;
        text = text.Trim();
        return list.Where(c => c.ChequeNumber.ToString().Contains(text)
            || c.Bank?.Name?.Contains(text) == true
            || c.VoucherMain.BeneficiaryName?.Contains(text) == true
            || c.Note?.Contains(text) == true
            || c.VoucherMain.Code.ToString() == text).ToList();
    }

    /// <summary>The cheques (not deleted) of the number, with their bank.</summary>
    public async Task<IList<VoucherChequeVO>> GetChequesByNumber(int number) =>
        await Session.Query<VoucherChequeVO>().Where(c => !c.IsDeleted && c.ChequeNumber == number).Fetch(c => c.Bank).ToListAsync();
}
