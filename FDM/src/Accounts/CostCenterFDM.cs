/*
 * Manages cost centers: lookups by text, by number and first or last within a kind, preparing a
 * new one, saving with checks, deleting, and bulk import from a sheet. Numbers come from the DAO's
 * getLastNumber, and a code left blank falls back to the number as text. Persist refuses a number
 * or code the DAO reports as existing, checking the number first. The import checks codes against
 * both the stored records and the rows already taken, and saves nothing until every row has
 * passed.
 */
using System.Data;
using Business;
using Data.DAO.Accounts;
using Data.VO.Accounts;

namespace FDM.Accounts;

public class CostCenterFDM : FDMBase
{
    public class Search
    {
    }

    private readonly CostCenterDAO _dao = new();

    public Task<IList<CostCenterVO>> GetBy(string text, CostCenterVO.ObjectKinds kind) => _dao.GetBy(text, kind);

    public Task<CostCenterVO> GetCostCenterByNumber(int number, CostCenterVO.ObjectKinds kind) => _dao.GetByNumber(number, kind);

    public Task<CostCenterVO> GetFirstCostCenter(CostCenterVO.ObjectKinds kind) => _dao.GetFirst(kind);

    public Task<CostCenterVO> GetLastCostCenter(CostCenterVO.ObjectKinds kind) => _dao.GetLast(kind);

    /// <summary>A new cost center of the kind under the parent, with the next number as its number and code.</summary>
    public async Task<CostCenterVO> GetNew(CostCenterVO parent, CostCenterVO.ObjectKinds kind)
    {
        var costCenter = new CostCenterVO
        {
            Parent = parent,
            ObjectKind = kind,
            Number = await _dao.getLastNumber(),
            Type = CostCenterVO.NodeTypes.Account,
        };
        costCenter.Code = costCenter.Number.ToString();
        return costCenter;
    }

    public async Task<string> Persist(CostCenterVO costCenter)
    {
        if (string.IsNullOrWhiteSpace(costCenter.LocalName) && string.IsNullOrWhiteSpace(costCenter.EnglishName))
            throw new BEException(costCenter.Code, BEException.MessageNumber.NameIsEmpty);
        // Number is filled before Code so that a blank code can take the newly drawn number.
        if (costCenter.Number == 0)
            costCenter.Number = await _dao.getLastNumber();
        if (string.IsNullOrWhiteSpace(costCenter.Code))
            costCenter.Code = costCenter.Number.ToString();
        if (await _dao.IsNumberExist<CostCenterVO>(costCenter.Id, costCenter.Number))
            throw new BEException(costCenter.Number.ToString(), BEException.MessageNumber.NumerExist);
        if (await _dao.IsCodeExist<CostCenterVO>(costCenter.Id, costCenter.Code))
            throw new BEException(costCenter.Code, BEException.MessageNumber.CodeIsExisted);
        return await _dao.PersistAsync(costCenter);
    }

    /// <summary>Deletes a cost center that has none under it and is not used by a voucher or ledger line.</summary>
    public async Task<string> Delete(CostCenterVO costCenter)
    {
        // Children are checked before movements, so a center having both is reported as having sub
        // cost centers.
        if (await _dao.HasChildren(costCenter.Id))
            throw new InvalidOperationException($"{costCenter.Name} has sub cost centers and can not be deleted");
        if (await _dao.HasMovements(costCenter.Id))
            throw new InvalidOperationException($"{costCenter.Name} has movements and can not be deleted");
        return await _dao.DeleteAsync(costCenter);
    }

    /// <summary>
    /// Adds the sheet's rows as cost centers under the given one: columns Code, LocalName,
    /// EnglishName (rows without a name are skipped), numbered on from the last number.
    /// </summary>
    public async Task<string> ImportFromExcel(CostCenterVO parent, DataTable table)
    {
        var list = new List<CostCenterVO>();
        // Numbers run on from the value getLastNumber gives. With 20 and three named rows, the
        // rows get 20, 21 and 22; skipped rows use no number.
        int number = await _dao.getLastNumber();
        foreach (DataRow row in table.Rows)
        {
            string localName = Cell(row, "LocalName"), englishName = Cell(row, "EnglishName");
            if (localName == "" && englishName == "")
                continue;
            // A parent whose Id is Guid.Empty is stored as no parent. With no parent at all the
            // kind is Normal; otherwise it is the parent's kind.
            var costCenter = new CostCenterVO
            {
                Parent = parent?.Id == Guid.Empty ? null : parent,
                ObjectKind = parent?.ObjectKind ?? CostCenterVO.ObjectKinds.Normal,
                Type = CostCenterVO.NodeTypes.Account,
                Number = number++,
                LocalName = localName,
                EnglishName = englishName,
            };
            // An empty Code cell gives the number as the code.
            costCenter.Code = Cell(row, "Code") is { Length: > 0 } code ? code : costCenter.Number.ToString();
            // A code repeated within the sheet, or already stored, stops the whole import with an
            // exception. Because the list is saved only at the end, nothing from the sheet is
            // written.
            if (list.Any(c => c.Code == costCenter.Code) || await _dao.IsCodeExist<CostCenterVO>(Guid.Empty, costCenter.Code))
                throw new BEException(costCenter.Code, BEException.MessageNumber.CodeIsExisted);
            list.Add(costCenter);
        }
        return await _dao.PersistList(list);
    }

    /// <summary>
    /// A missing column or a DBNull cell reads as an empty string, otherwise as the value's trimmed
    /// text. A name of only spaces therefore counts as no name and the row is skipped.
    /// </summary>
    private static string Cell(DataRow row, string column) =>
        row.Table.Columns.Contains(column) && row[column] != DBNull.Value ? Convert.ToString(row[column]).Trim() : "";
}
