/*
 * Holds a branch's identity and type, its address, contact and cost center, and its stores. It
 * also carries strings and flags for e-invoicing and for pharmacy integration, plus header and
 * icon settings. Each integration has its own enable flag, kept apart from its credentials and
 * paths.
 */
using Data.VO.Resources;
using Data.VO.Store;

namespace Data.VO.Commons;

public class BranchVO : EntityBase
{
    /// <summary>
    /// Numbered by position: Main 0, Cost_Center 1, Company 2; the member keeps its underscore,
    /// while its caption key is CostCenter.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum Types
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Main))]
        Main,
        [DescriptionResourceKey(nameof(EnumCaptions.CostCenter))]
        Cost_Center,
        [DescriptionResourceKey(nameof(EnumCaptions.Company))]
        Company,
    }

    public virtual string Address { get; set; }
    public virtual string BinarySecurityToken { get; set; }
    public virtual string Category { get; set; }
    public virtual string CertificateContent { get; set; }
    public virtual string Code { get; set; }
    public virtual ContactVO Contact { get; set; }
    public virtual Data.VO.Accounts.CostCenterVO CostCenter { get; set; }
    public virtual string DevelopGUID { get; set; }
    public virtual string DevelopProviderName { get; set; }
    public virtual string DevelopVersionNumber { get; set; }
    public virtual string EInvoicePath { get; set; }
    public virtual string NameEnglish { get; set; }
    public virtual int Number { get; set; }
    public virtual string Otp { get; set; }
    public virtual int PharamcyCodeReadFrom { get; set; }
    public virtual string PharamcyGLN { get; set; }
    public virtual string PharamcyPassword { get; set; }
    public virtual string PharamcyUserName { get; set; }
    public virtual string PrivateKey { get; set; }
    public virtual string Secret { get; set; }
    public virtual string TaxAgent { get; set; }
    public virtual string TaxAgentNumber { get; set; }
    public virtual string TaxNumber { get; set; }
    public virtual string UnitNameEnglish { get; set; }
    public virtual string VatRegNo { get; set; }
    public virtual string ZatcaLink { get; set; }
    public virtual bool HeaderFull { get; set; }
    public virtual byte[] ImageIco { get; set; }
    /// <summary>
    /// PharamcyAutoPost and PharmacyIntegrationEnable are separate flags, and nothing here makes
    /// either depend on the other.
    /// </summary>
    public virtual bool PharamcyAutoPost { get; set; }
    public virtual bool PharmacyIntegrationEnable { get; set; }
    public virtual Types Type { get; set; }
    /// <summary>
    /// A flag separate from ZatcaLink and the credential strings, so those can be stored while this
    /// flag is off.
    /// </summary>
    public virtual bool ZatcaEnable { get; set; }
    /// <summary>
    /// Starts as an empty list, so stores can be added without a null check.
    /// </summary>
    public virtual IList<StoreVO> BranchStores { get; set; } = new List<StoreVO>();
    /// <summary>
    /// A bool with no initial value, so a new branch starts with this flag false.
    /// </summary>
    public virtual bool IsBranchEnabled { get; set; }
}
