/*
 * Describes one stored document with its code, number, issue and expiry dates, issue place, type,
 * note, photo and attached files, tied to an employee or a customer or supplier through the
 * matching reference. DocumentType is an HRDictionaryVO entry, and Parent links to another
 * DocumentVO.
 */
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.Resources;

namespace Data.VO.HR.HRCommon;

public class DocumentVO : EntityBase
{
    /// <summary>
    /// Kinds lists who a document can belong to, and each member takes its caption from the
    /// EnumCaptions key named beside it.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum Kinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Employee))]
        Employee,
        [DescriptionResourceKey(nameof(EnumCaptions.CustomerSupplier))]
        CustomerSupplier,
        [DescriptionResourceKey(nameof(EnumCaptions.Company))]
        Company,
    }

    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum Statuses
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Valid))]
        Valid,
        [DescriptionResourceKey(nameof(EnumCaptions.Expired))]
        Expired,
    }

    public virtual string Code { get; set; }
    public virtual CostCenterVO CostCenter { get; set; }
    public virtual string DocumentCode { get; set; }
    public virtual HRDictionaryVO DocumentType { get; set; }
    public virtual DateTime ExpiryDate { get; set; }
    public virtual DateTime IssueDate { get; set; }
    public virtual string IssuePlace { get; set; }
    public virtual string Note { get; set; }
    public virtual int Number { get; set; }
    public virtual DocumentVO Parent { get; set; }
    public virtual CustomerSupplierVO CustomerSupplier { get; set; }
    public virtual EmployeeVO Employee { get; set; }
    /// <summary>
    /// Starts as an empty list, so a new document can take files without a null check.
    /// </summary>
    public virtual IList<FileVO> Files { get; set; } = new List<FileVO>();
    public virtual AccountVO.NodeTypes NodeType { get; set; }
    public virtual byte[] Photo { get; set; }
    public virtual Statuses Status { get; set; }
    /// <summary>
    /// Gives the member name from Enum.ToString, such as Expired, not the EnumCaptions caption.
    /// </summary>
    public virtual string StatusDescription => Status.ToString();
}
