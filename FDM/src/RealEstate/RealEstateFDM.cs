/*
 * Manages the building tree. It searches buildings by text and parent, steps through them by
 * number, prepares a new building that copies its parent's accounts, taxes and main cost center,
 * and validates, saves and deletes buildings. All queries go through one RealEstateDAO and are
 * ordered by Number. Deleting is refused while anything sits under the building.
 */
using System.Drawing;
using Business;
using Data.DAO.RealEstate;
using Data.VO.Commons;
using Data.VO.RealEstate;
using FDM.Accounts;

namespace FDM.RealEstate;

public class RealEstateFDM : FDMBase
{
    /// <summary>
    /// Code holds free search text, not just a code; a ParentId of Guid.Empty means no parent
    /// filter.
    /// </summary>
    public class Search
    {
        public string Code { get; set; } = "";
        public Guid ParentId { get; set; }
    }

    private readonly RealEstateDAO _dao = new();

    /// <summary>The buildings of the node type whose code or name holds the text.</summary>
    public Task<IList<RealEstateVO>> GetRealEstate(RealEstateVO.NodeTypes nodeType, string text)
    {
        // A null text becomes empty, which the query treats as no text filter.
        text ??= "";
        return _dao.GetListBy<RealEstateVO, int>(o => o.NodeType == nodeType
            && (text == "" || o.Code.Contains(text) || o.LocalName.Contains(text) || o.EnglishName.Contains(text)), o => o.Number);
    }

    /// <summary>The buildings under the chosen one (all when none is chosen) whose code or name holds the text.</summary>
    public Task<IList<RealEstateVO>> GetRealEstateListBy(Search search)
    {
        // These values are copied into locals so the query captures plain values rather than the
        // search object.
        string text = search.Code ?? "";
        Guid parentId = search.ParentId;
        // Only direct children of the parent match. With text "A1", a building matches when its
        // code, either name or its plot number contains "A1".
        return _dao.GetListBy<RealEstateVO, int>(o => (parentId == Guid.Empty || o.Parent.Id == parentId)
            && (text == "" || o.Code.Contains(text) || o.LocalName.Contains(text) || o.EnglishName.Contains(text) || o.PlotNumber.Contains(text)), o => o.Number);
    }

    /// <summary>Every building (groups and buildings) for the building tree.</summary>
    public async Task<List<RealEstateVO>> GetAllForDropDownList(string text) =>
        (await GetRealEstateListBy(new Search { Code = text })).ToList();

    public Task<RealEstateVO> GetById(Guid id) => _dao.GetBy<RealEstateVO>(id);

    public Task<RealEstateVO> GetFirstRealEstate() => _dao.GetFirst<RealEstateVO>();

    public Task<RealEstateVO> GetLastRealEstate() => _dao.GetLast<RealEstateVO>();

    public Task<RealEstateVO> GetRealEstateByNumber(int number) => _dao.GetByNumber<RealEstateVO>(number);

    /// <summary>A new building under the parent, taking the parent's accounts and taxes.</summary>
    public async Task<RealEstateVO> GetNewRealEstate(RealEstateVO parent)
    {
        // Parent may be null for a top-level building, in which case every copied account is null.
        int number = await _dao.GetLastNumber<RealEstateVO>() + 1;
        return new RealEstateVO
        {
            Number = number,
            Code = number.ToString(),
            Parent = parent,
            NodeType = RealEstateVO.NodeTypes.Building,
            Contact = new ContactVO(),
            PropertyOwner = parent?.PropertyOwner,
            PropertyRevenue = parent?.PropertyRevenue,
            PropertyExpenses = parent?.PropertyExpenses,
            UnearnedRevenue = parent?.UnearnedRevenue,
            TenantInsurance = parent?.TenantInsurance,
            OtherRevenue = parent?.OtherRevenue,
            ManagementRevenue = parent?.ManagementRevenue,
            ManagementUnearned = parent?.ManagementUnearned,
            PropertyTax = parent?.PropertyTax,
            ManagementTax = parent?.ManagementTax,
            CostCenterMain = parent?.CostCenterMain,
        };
    }

    /// <summary>Checks and saves the building: a name, a number and code no other building has.</summary>
    public async Task<string> Persist(RealEstateVO realEstate)
    {
        // The checks run in a fixed order: name first, then numbering, then uniqueness of number
        // and code.
        if (string.IsNullOrWhiteSpace(realEstate.LocalName) && string.IsNullOrWhiteSpace(realEstate.EnglishName))
            throw new BEException("Name", BEException.MessageNumber.NameIsEmpty);
        if (realEstate.Number == 0)
            realEstate.Number = await _dao.GetLastNumber<RealEstateVO>() + 1;
        if (string.IsNullOrEmpty(realEstate.Code))
            realEstate.Code = realEstate.Number.ToString();
        if (await _dao.IsNumberUsed(realEstate) || await _dao.IsCodeUsed(realEstate))
            throw new BEException(realEstate.Code, BEException.MessageNumber.CodeExist);
        // A saved building chosen as its own parent is moved to the top level instead of being
        // refused. An unsaved building has an empty Id, so it cannot match.
        if (realEstate.Parent != null && realEstate.Parent.Id == realEstate.Id && realEstate.Id != Guid.Empty)
            realEstate.Parent = null;
        return await _dao.PersistAsync(realEstate);
    }

    /// <summary>Deletes the building unless buildings or units are under it.</summary>
    public async Task<string> Delete(RealEstateVO realEstate)
    {
        if (realEstate == null || realEstate.Id == Guid.Empty)
            return "";
        // Any child found by HasChildren blocks the delete with a refusal naming the building.
        if (await _dao.HasChildren(realEstate.Id))
            throw Refusal.InUse(realEstate.Name);
        return await _dao.DeleteAsync(realEstate);
    }

    public byte[] ConvertImageToArray(Image image) => ImageBytes.From(image);
}
