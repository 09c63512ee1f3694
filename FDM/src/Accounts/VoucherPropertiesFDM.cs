/*
 * Manages voucher property records through one VoucherPropertiesDAO. GetNew fills a blank entry
 * property. Persist checks the names and the code's uniqueness, then saves the property with its
 * types. Delete refuses a property that vouchers use, and CreateDefualtVouchers adds whichever of
 * the entry, receipt and payment properties are missing. Numbers come from the DAO's
 * getLastNumber, and a code left empty takes the number's text.
 */
using System.Drawing;
using System.Drawing.Imaging;
using Business;
using Data.DAO.Accounts;
using Data.VO.Accounts;

namespace FDM.Accounts;

public class VoucherPropertiesFDM : FDMBase
{
    public class Search
    {
        public string Code { get; set; }
    }

    private readonly VoucherPropertiesDAO _dao = new();

    /// <summary>
    /// A null search or a null code is sent as an empty string.
    /// </summary>
    public Task<IList<VoucherPropertiesVO>> GetBy(Search search) => _dao.GetVoucherProperties(search?.Code ?? "");

    public Task<VoucherPropertiesVO> GetBy(Guid id) => _dao.GetBy(id);

    /// <summary>
    /// Does the same lookup as GetBy(Guid).
    /// </summary>
    public Task<VoucherPropertiesVO> GetById(Guid id) => _dao.GetBy(id);

    /// <summary>A new entry voucher property with the next number as its number and code.</summary>
    public async Task<VoucherPropertiesVO> GetNew()
    {
        var property = new VoucherPropertiesVO
        {
            Number = await _dao.getLastNumber(),
            VoucherKind = VoucherVO.VoucherKinds.Entry,
            VoucherDate = DateTime.Today,
        };
        // The code is the number's text, so number 7 gives code "7".
        property.Code = property.Number.ToString();
        return property;
    }

    public async Task<string> Persist(VoucherPropertiesVO property)
    {
        // A name in either language is enough; only both names blank is refused.
        if (string.IsNullOrWhiteSpace(property.LocalName) && string.IsNullOrWhiteSpace(property.EnglishName))
            throw new BEException(property.Code, BEException.MessageNumber.NameIsEmpty);
        // Only a property with no number yet takes the DAO's number; one from GetNew keeps its
        // own.
        if (property.Number == 0)
            property.Number = await _dao.getLastNumber();
        if (string.IsNullOrWhiteSpace(property.Code))
            property.Code = property.Number.ToString();
        // Runs after the code is filled, so an empty code is checked as the number's text.
        if (await _dao.IsCodeExist<VoucherPropertiesVO>(property.Id, property.Code))
            throw new BEException(property.Code, BEException.MessageNumber.CodeIsExisted);
        // Each type gets its back link to the owner before saving; the list must not be null here.
        foreach (var type in property.VoucherPropertyTypes)
            type.VoucherProperty = property;
        return await _dao.PersistAsync(property);
    }

    /// <summary>Deletes a property no voucher was made with.</summary>
    public async Task<string> Delete(VoucherPropertiesVO property)
    {
        // Checked before the DAO delete, so a property that vouchers use is never removed; the
        // message names it by Name.
        if (await _dao.HasVouchers(property.Id))
            throw new InvalidOperationException($"{property.Name} has vouchers and can not be deleted");
        return await _dao.DeleteAsync(property);
    }

    /// <summary>Makes the entry, receipt and payment voucher properties that are not stored yet, in the local currency.</summary>
    public async Task CreateDefualtVouchers()
    {
        // Each tuple pairs a kind with its English and local names.
        var defaults = new (VoucherVO.VoucherKinds Kind, string English, string Local)[]
        {
            (VoucherVO.VoucherKinds.Entry, "Entry Voucher", "قيد يومية"),
            (VoucherVO.VoucherKinds.Receipt, "Receipt Voucher", "سند قبض"),
            (VoucherVO.VoucherKinds.Payment, "Payment Voucher", "سند صرف"),
        };
        var list = new List<VoucherPropertiesVO>();
        // Numbering starts at the DAO's value and rises by one per property made: from 12, two
        // missing kinds get 12 and 13.
        int number = await _dao.getLastNumber();
        // One currency lookup, with no argument, serves every default made.
        var currency = await new CurrencyDAO().GetCurrencyBy();
        foreach (var (kind, english, local) in defaults)
        {
            // A kind that already has a default is skipped without using up a number, so the new
            // numbers stay consecutive.
            if (await _dao.GetVoucherPropertyDefault(kind) != null)
                continue;
            list.Add(new VoucherPropertiesVO
            {
                Number = number,
                Code = number.ToString(),
                VoucherKind = kind,
                EnglishName = english,
                LocalName = local,
                VoucherDate = DateTime.Today,
                Currency = currency,
            });
            number++;
        }
        // Nothing is saved when all three kinds exist; otherwise the new properties go in one
        // PersistList call.
        if (list.Count > 0)
            await _dao.PersistList(list);
    }

    public Task<IList<CurrencyVO>> GetCurrencies() => new CurrencyDAO().GetCurrencies();

    public Task<AccountVO> GetAccountByCode(string code, AccountVO.NodeTypes type) => new AccountDAO().GetAccountByCode(code, type);

    public Task<AccountVO> GetAccountByName(string name, AccountVO.NodeTypes type) => new AccountDAO().GetAccountByName(name, type);

    /// <summary>
    /// The image becomes PNG bytes whatever its own format.
    /// </summary>
    public byte[] ConvertImageIcoToArray(Image image) => ImageBytes.From(image, ImageFormat.Png);
}
