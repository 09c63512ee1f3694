/*
 * Builds the default opening-balance invoice property and saves it through the DAO, returning the
 * DAO's message.
 */
using Data.DAO.Store;
using Data.VO.Store;

namespace Business.Store;

public class InvoicePropertiesBE
{
    /// <summary>Creates and saves the default property of the item opening-balance invoices.</summary>
    public async Task<string> CreateItemOpeningBalanceProperty()
    {
        var dao = new InvoicePropertiesDAO();
        var property = new InvoicePropertiesVO
        {
            InvoiceKind = InvoiceVO.Kinds.ItemOpeningBalance,
            LocalName = "رصيد افتتاحي للأصناف",
            EnglishName = "Item Opening Balance",
            IsDefault = 1,
        };
        // The IdNumber is one past the value GetLastIdNumber returns, and Code repeats it, e.g. 7
        // gives IdNumber 8 and Code "8".
        property.IdNumber = await dao.GetLastIdNumber() + 1;
        property.Code = property.IdNumber.ToString();
        return await dao.PersistAsync(property);
    }
}
