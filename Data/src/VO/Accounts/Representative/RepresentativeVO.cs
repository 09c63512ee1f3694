/*
 * Each record sits in a tree through Parent and takes its node type from AccountVO.NodeTypes. It
 * links to a customer or supplier, branch, bank, contact and landlord login. It also carries
 * identity details, the real estate a landlord holds and running sales figures.
 */
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.Online;
using Data.VO.RealEstate;

namespace Data.VO.Accounts.Representative;

/// <summary>A sales representative, landlord or other agent, kept in a tree of groups.</summary>
public class RepresentativeVO : EntityBase
{
    /// <summary>
    /// Unlike most enums in these files, these members carry no caption keys. Their values follow
    /// position, from Representative 0 through Receiver 7.
    /// </summary>
    public enum Kinds
    {
        Representative,
        Landlord,
        DistributeMaterial,
        AccumlateMaterial,
        General,
        CustomerRepAndSalesBrief,
        Sender,
        Receiver
    }

    public virtual int Number { get; set; }
    public virtual string Code { get; set; }
    public virtual Kinds Kind { get; set; }
    public virtual AccountVO.NodeTypes NodeType { get; set; }
    public virtual RepresentativeVO Parent { get; set; }
    public virtual CustomerSupplierVO CustomerSupplier { get; set; }
    public virtual BranchVO Branch { get; set; }
    public virtual BankVO Bank { get; set; }
    public virtual ClassificationVO Classification { get; set; }
    public virtual NationalityVO Nationality { get; set; }
    public virtual ContactVO Contact { get; set; }
    public virtual EmployeeVO.Genders Gender { get; set; }
    public virtual DateTime DateOfBirth { get; set; }
    public virtual string IdNumber { get; set; }
    public virtual string TaxNumber { get; set; }
    public virtual byte[] Photo { get; set; }
    public virtual string Note { get; set; }
    public virtual OnlineUserVO LandlordUser { get; set; }
    public virtual IList<LandlordRealEstateVO> LandlordRealEstateList { get; set; } = new List<LandlordRealEstateVO>();
    public virtual decimal SalesAmount { get; set; }
    public virtual decimal SalesCollected { get; set; }
    /// <summary>
    /// A short, so it holds at most 32767.
    /// </summary>
    public virtual short TransactionsNumber { get; set; }
}
