/*
 * Serves representatives to the screens: lists filtered by kind and node type, lookup by id, a new
 * numbered representative, saving with name and code checks, deleting when unused, the landlord
 * real-estate list, and filling from the identity-card reader. Numbers are counted within each
 * kind. A code left blank falls back to the number as text, as in GetNewRepresentative.
 */
using System.Drawing;
using Business;
using Data.DAO.Accounts;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.RealEstate;

namespace FDM.Accounts.Representative;

public class RepresentativeFDM : FDMBase
{
    public class Search
    {
        public string Code { get; set; }
        public Guid ParentId { get; set; }
        public RepresentativeVO.Kinds Kinds { get; set; }
    }

    private readonly RepresentativeDAO _dao = new();

    /// <summary>The representatives of the kind: all of them for List, else those of the node type.</summary>
    public async Task<IList<RepresentativeVO>> GetAll(AccountVO.NodeTypes nodeType, RepresentativeVO.Kinds kind) =>
        (await _dao.GetBy(kind, "", Guid.Empty)).Where(r => nodeType == AccountVO.NodeTypes.List || r.NodeType == nodeType).ToList();

    /// <summary>
    /// The search's kind, code and parent go to the DAO unchanged.
    /// </summary>
    public Task<IList<RepresentativeVO>> GetBy(Search search) => _dao.GetBy(search.Kinds, search.Code, search.ParentId);

    public Task<RepresentativeVO> GetRepresentativeBy(Guid id) => _dao.GetBy<RepresentativeVO>(id);

    /// <summary>A new representative of the kind under the parent, with the next number of its kind as number and code.</summary>
    public async Task<RepresentativeVO> GetNewRepresentative(RepresentativeVO parent, RepresentativeVO.Kinds kind)
    {
        // Each new representative starts with an empty contact, so the phone and address can later
        // be filled without a null check. The number is drawn within the given kind.
        var representative = new RepresentativeVO
        {
            Kind = kind,
            Parent = parent,
            NodeType = AccountVO.NodeTypes.Detail,
            Branch = parent?.Branch,
            Contact = new Data.VO.Commons.ContactVO(),
            Number = await _dao.getLastNumber(kind),
        };
        representative.Code = representative.Number.ToString();
        return representative;
    }

    public async Task<string> Persist(RepresentativeVO representative)
    {
        if (string.IsNullOrWhiteSpace(representative.LocalName) && string.IsNullOrWhiteSpace(representative.EnglishName))
            throw new BEException(representative.Code, BEException.MessageNumber.NameIsEmpty);
        // A zero number is drawn within the representative's kind, and a blank code then takes
        // that number as text.
        if (representative.Number == 0)
            representative.Number = await _dao.getLastNumber(representative.Kind);
        if (string.IsNullOrWhiteSpace(representative.Code))
            representative.Code = representative.Number.ToString();
        if (await _dao.IsCodeExisted(representative))
            throw new BEException(representative.Code, BEException.MessageNumber.CodeIsExisted);
        return await _dao.PersistAsync(representative);
    }

    /// <summary>Deletes a representative that no record uses.</summary>
    public async Task<string> Delete(Guid id)
    {
        // The representative is loaded by id first, both for the name in the message and to fail
        // with EmptyEntity when no record has that id.
        var representative = await _dao.GetBy<RepresentativeVO>(id) ?? throw new BEException(id.ToString(), BEException.MessageNumber.EmptyEntity);
        if (await _dao.IsUsed(id))
            throw new InvalidOperationException($"{representative.Name} is used and can not be deleted");
        return await _dao.DeleteAsync(representative);
    }

    /// <summary>
    /// An unsaved representative, with Id Guid.Empty, returns its in-memory list. A saved one is
    /// reloaded from the store, and an empty list comes back when it is no longer found.
    /// </summary>
    public async Task<IList<LandlordRealEstateVO>> GetLandlordRealEsateList(RepresentativeVO representative) =>
        representative.Id == Guid.Empty ? representative.LandlordRealEstateList
            : (await _dao.GetBy<RepresentativeVO>(representative.Id))?.LandlordRealEstateList ?? new List<LandlordRealEstateVO>();

    public byte[] ConvertImageToArray(Image image) => ImageBytes.From(image);

    public Task<IList<Data.VO.Commons.ClassificationVO>> GetClassificationBy(string text, Data.VO.Commons.ClassificationVO.ClassificationTypes type) =>
        new Data.DAO.HR.EmployeeDAO().GetClassificationBy(text, type, null);

    /// <summary>
    /// Fills the representative from the identity card in the card reader (stand-in project
    /// IdCardReader): names, ID number, birth date, sex, nationality (by code), mobile, address and photo.
    /// </summary>
    public async Task<RepresentativeVO> GetDataFromIdReader(RepresentativeVO representative)
    {
        var card = IdCardReader.CardReader.ReadCard();
        // A null representative is replaced by a new one, and a missing contact is created,
        // because the mobile and address are written into the contact.
        representative ??= new RepresentativeVO();
        representative.Contact ??= new Data.VO.Commons.ContactVO();
        // Fields change only where the card has a value. Unlike the customer version, no ID expiry
        // is copied.
        if (!string.IsNullOrEmpty(card.LocalName))
            representative.LocalName = card.LocalName;
        if (!string.IsNullOrEmpty(card.EnglishName))
            representative.EnglishName = card.EnglishName;
        if (!string.IsNullOrEmpty(card.IdNumber))
            representative.IdNumber = card.IdNumber;
        if (card.DateOfBirth != default)
            representative.DateOfBirth = card.DateOfBirth;
        // A sex starting with "F", in any case, gives Female; any other non-empty value gives
        // Male.
        if (!string.IsNullOrEmpty(card.Sex))
            representative.Gender = card.Sex.StartsWith("F", StringComparison.OrdinalIgnoreCase)
                ? Data.VO.HR.EmployeeVO.Genders.Female : Data.VO.HR.EmployeeVO.Genders.Male;
        // The nationality is matched by code among all stored nationalities; with no match the
        // current one is kept.
        if (!string.IsNullOrEmpty(card.NationalityCode))
            representative.Nationality = (await _dao.GetAll<Data.VO.Commons.NationalityVO>()).FirstOrDefault(o => o.Code == card.NationalityCode)
                ?? representative.Nationality;
        if (!string.IsNullOrEmpty(card.MobilePhone))
            representative.Contact.CellPhone = card.MobilePhone;
        if (!string.IsNullOrEmpty(card.Address))
            representative.Contact.HomeAdrees = card.Address;
        if (card.Photo != null)
            representative.Photo = card.Photo;
        return representative;
    }
}
