/*
 * Runs due recurring tasks in date order, saving each task separately. A fixed asset or
 * amortization task computes the depreciation since the last posting, builds a posted two-line
 * entry voucher for it and records the depreciation on its owner. An entry voucher task copies a
 * template voucher's lines instead. RunTasks then numbers the voucher, fills in its currency and
 * voucher property, and persists the voucher, the changed owner and the task together. A task is
 * marked done even when nothing is posted, and its note then says why.
 */
using Business.Accounts;
using Data;
using Data.DAO.Accounts;
using Data.DAO.Commons;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.FixedAsset;

namespace Business.Commons;

/// <summary>
/// Runs the recurring tasks that are due: a task of a fixed asset or an amortization posts its
/// depreciation with an entry voucher, a task of an entry voucher posts a copy of that voucher.
/// </summary>
public class RecurringTaskBE
{
    /// <summary>Runs every task not yet done whose date has come; returns the tasks run.</summary>
    public async Task<IList<RecurringTaskVO>> RunTasks()
    {
        var dao = new RecurringTaskDAO();
        // The tasks returned are filtered again: done tasks and tasks without a schedule are
        // skipped and left unmarked.
        IList<RecurringTaskVO> due = await dao.GetDueTasks(DateTime.Now);
        var done = new List<RecurringTaskVO>();
        CurrencyVO currency = await new CurrencyBE().GetLocalCurrency();
        // An exception, such as a missing account in AddLine, leaves the loop; tasks handled
        // before it are already saved.
        foreach (var task in due.Where(o => !o.IsDone && o.ScheduleRecurring != null).OrderBy(o => o.TaskDate))
        {
            var schedule = task.ScheduleRecurring;
            var changed = new List<EntityBase>();
            VoucherVO voucher = null;
            // Only the first of fixed asset, amortization or entry voucher set on the schedule is
            // used. A schedule with none of them is marked done without a voucher.
            if (schedule.FixedAsset != null)
                voucher = Depreciate(schedule.FixedAsset, task, changed);
            else if (schedule.Amortization != null)
                voucher = Amortize(schedule.Amortization, task, changed);
            else if (schedule.EntryVoucher != null)
                voucher = Copy(schedule.EntryVoucher, task);

            if (voucher != null)
            {
                voucher.ScheduleRecurring = schedule;
                // A copied template's currency is kept; only a voucher without a currency gets the
                // local one.
                voucher.Currency ??= currency;
                // LocalTotal is the sum of the lines' local debits, for example 400 for a
                // depreciation voucher of 400.
                voucher.LocalTotal = voucher.VoucherItems.Sum(o => o.LocalDebit);
                voucher.VoucherProperty ??= await new VoucherPropertiesDAO().GetVoucherPropertyDefault(VoucherVO.VoucherKinds.Entry, voucher.Branch);
                var voucherDao = new VoucherDAO();
                // With a voucher property, the voucher takes the next number in that property's
                // series; otherwise it takes a unique number. The code is set to the same number.
                voucher.Number = voucher.VoucherProperty != null
                    ? await voucherDao.GetNextNumber(voucher.VoucherProperty.Id)
                    : await voucherDao.GetNextUniqueNumber(voucher);
                voucher.Code = voucher.Number;
                // The voucher goes first in the list, ahead of the asset or amortization whose
                // depreciation record points at it. The task comes last.
                changed.Insert(0, voucher);
            }
            task.IsDone = true;
            changed.Add(task);
            // The voucher, the asset with its new depreciation and the task are saved together.
            await dao.PersistList(changed);
            done.Add(task);
        }
        return done;
    }

    private static VoucherVO Depreciate(FixedAssetVO asset, RecurringTaskVO task, IList<EntityBase> changed)
    {
        // Depreciation runs from the last depreciation date, or from the purchase date when none
        // is set. A task date earlier than that gives zero days.
        DateTime from = asset.LastDepreciationDate != default ? asset.LastDepreciationDate : asset.PurchaseDate;
        int days = Math.Max(0, (task.TaskDate.Date - from.Date).Days);
        decimal amount = task.Amount;
        // A fixed task amount is used as given. Otherwise the amount is the annual percentage of
        // the basis times days over 365: a straight-line basis of 10000 at 20% for 73 days gives
        // 10000 * 20 / 100 * 73 / 365 = 400. Declining balance uses the net amount as the basis.
        if (amount == 0)
        {
            decimal basis = asset.DepreciationMethod == FixedAssetVO.DepreciationMethods.DecliningBalance ? asset.NetAmount : asset.Amount;
            amount = basis * asset.DepreciationAnnualPercentage / 100m * days / 365m;
        }
        // The amount is capped at the net amount and rounded to AppBaseEntity.Fraction decimals,
        // so the last posting takes only what remains.
        amount = Math.Round(Math.Min(amount, asset.NetAmount), AppBaseEntity.Fraction);
        // A sold asset or a zero amount posts nothing, but the task still gets its note and is
        // marked done by the caller.
        if (asset.IsSold || amount <= 0)
        {
            task.Note = $"{asset.Name}: nothing to depreciate";
            return null;
        }

        var voucher = NewVoucher(task, $"Depreciation of {asset.Name} {from:d} - {task.TaskDate:d}", asset.Branch);
        // The debit and the credit are the same amount, so the voucher balances.
        AddLine(voucher, asset.AccountDebit, null, amount, 0);
        AddLine(voucher, asset.AccountCredit, null, 0, amount);

        asset.AccumulatedDepreciation += amount;
        // The task date becomes the start of the next period, so the same days are not depreciated
        // twice.
        asset.LastDepreciationDate = task.TaskDate;
        // Depreciation numbers follow the count of existing records. AssetNetAmount is read after
        // the accumulated depreciation has been raised.
        asset.Depreciations.Add(new DepreciationVO
        {
            Number = asset.Depreciations.Count + 1,
            FixedAsset = asset,
            DepreciationDate = task.TaskDate,
            DepreciationDaysNumber = days,
            DepreciationAmount = amount,
            AssetNetAmount = asset.NetAmount,
            Voucher = voucher,
        });
        changed.Add(asset);
        return voucher;
    }

    private static VoucherVO Amortize(AmortizationVO amortization, RecurringTaskVO task, IList<EntityBase> changed)
    {
        DateTime from = amortization.LastDepreciationDate != default ? amortization.LastDepreciationDate : amortization.StartingDate;
        // The period ends at the task date, or at DepreciateToDate when it is set and earlier.
        DateTime to = amortization.DepreciateToDate != default && amortization.DepreciateToDate < task.TaskDate
            ? amortization.DepreciateToDate : task.TaskDate;
        int days = Math.Max(0, (to.Date - from.Date).Days);
        // Without a fixed task amount the daily rate is used, so 5 per day for 30 days gives 150,
        // capped at the net amount.
        decimal amount = task.Amount != 0 ? task.Amount : amortization.DepreciationPerDay * days;
        amount = Math.Round(Math.Min(amount, amortization.NetAmount), AppBaseEntity.Fraction);
        if (amortization.IsStopped || amount <= 0)
        {
            task.Note = $"{amortization.Name}: nothing to amortize";
            return null;
        }

        var voucher = NewVoucher(task, $"Amortization of {amortization.Name} {from:d} - {to:d}", amortization.Branch);
        AddLine(voucher, amortization.AccountDebit, amortization.CostCenterDebit, amount, 0);
        AddLine(voucher, amortization.AccountCredit, amortization.CostCenterCredit, 0, amount);

        amortization.AccumulatedDepreciation += amount;
        // The period's end is stored rather than the task date, so a later task after
        // DepreciateToDate finds zero days unless it carries a fixed amount.
        amortization.LastDepreciationDate = to;
        amortization.Depreciations.Add(new DepreciationVO
        {
            Number = amortization.Depreciations.Count + 1,
            Amortization = amortization,
            DepreciationDate = to,
            DepreciationDaysNumber = days,
            DepreciationAmount = amount,
            AssetNetAmount = amortization.NetAmount,
            Voucher = voucher,
        });
        changed.Add(amortization);
        return voucher;
    }

    /// <summary>A new voucher with the lines of the template voucher, dated on the task.</summary>
    private static VoucherVO Copy(VoucherVO template, RecurringTaskVO task)
    {
        // The task's note replaces the template's when it is set.
        var voucher = NewVoucher(task, string.IsNullOrEmpty(task.Note) ? template.Note : task.Note, template.Branch);
        voucher.VoucherKind = template.VoucherKind;
        voucher.VoucherType = template.VoucherType;
        voucher.VoucherProperty = template.VoucherProperty;
        voucher.Currency = template.Currency;
        voucher.CurrencyEquivalent = template.CurrencyEquivalent;
        voucher.Beneficiary = template.Beneficiary;
        voucher.BeneficiaryName = template.BeneficiaryName;
        // Lines are copied field by field into new items, so the template voucher keeps its own
        // items.
        foreach (var item in template.VoucherItems)
            voucher.VoucherItems.Add(new VoucherItemVO
            {
                Account = item.Account,
                CustomerSupplier = item.CustomerSupplier,
                CostCenter = item.CostCenter,
                Project = item.Project,
                InputDebit = item.InputDebit,
                InputCredit = item.InputCredit,
                LocalDebit = item.LocalDebit,
                LocalCredit = item.LocalCredit,
                Reference = item.Reference,
                Note = item.Note,
            });
        return voucher;
    }

    /// <summary>
    /// Every new voucher is a posted entry voucher dated on the task. Copy then overrides the kind
    /// and type with the template's.
    /// </summary>
    private static VoucherVO NewVoucher(RecurringTaskVO task, string note, BranchVO branch) => new()
    {
        VoucherKind = VoucherVO.VoucherKinds.Entry,
        VoucherType = VoucherVO.VoucherTypes.None,
        VoucherDate = task.TaskDate,
        Branch = branch,
        Note = note,
        IsPost = true,
    };

    private static void AddLine(VoucherVO voucher, AccountVO account, CostCenterVO costCenter, decimal debit, decimal credit)
    {
        // A missing account aborts the run, with the voucher note as the field of the message.
        if (account == null)
            throw new BEException(voucher.Note, BEException.MessageNumber.SelectAccount);
        // The same debit and credit go to both the input and the local amounts.
        voucher.VoucherItems.Add(new VoucherItemVO
        {
            Account = account,
            CostCenter = costCenter,
            InputDebit = debit,
            InputCredit = credit,
            LocalDebit = debit,
            LocalCredit = credit,
            Note = voucher.Note,
        });
    }
}
