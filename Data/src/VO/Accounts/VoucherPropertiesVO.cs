/*
 * Describes a kind of voucher rather than a single voucher. It holds the kind's numbering, voucher
 * kind, default date and note, and the accounts, branch, cost center and currency that vouchers
 * fall back on. It also holds form layout sizes, an icon, and switches for posting, locking,
 * follow-up and printing after save. Its lists link the setup to permitted users, default field
 * values, grid columns and property types; each starts empty, so items can be added without a null
 * check.
 */
using Data.VO.Commons;
using Data.VO.Resources;
using Data.VO.UserAccess;

namespace Data.VO.Accounts;

public class VoucherPropertiesVO : EntityBase
{
    /// <summary>Where the voucher takes its cost center from.</summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum CostCenterKinds
    {
        /// <summary>
        /// None is 0 and so the value of an unset CostCenterKind; Header is 1 and Row is 2.
        /// </summary>
        [DescriptionResourceKey(nameof(EnumCaptions.None))]
        None,
        [DescriptionResourceKey(nameof(EnumCaptions.Header))]
        Header,
        [DescriptionResourceKey(nameof(EnumCaptions.Row))]
        Row
    }

    public virtual int Number { get; set; }
    public virtual string Code { get; set; }
    public virtual int SpecialNumber { get; set; }
    public virtual string BookNumber { get; set; }
    /// <summary>
    /// Uses VoucherVO.VoucherKinds, so every alias name declared there gives the same value here.
    /// </summary>
    public virtual VoucherVO.VoucherKinds VoucherKind { get; set; }
    public virtual DateTime VoucherDate { get; set; }
    public virtual string Note { get; set; }
    public virtual AccountVO AccountOpposite { get; set; }
    public virtual AccountVO AccountBank { get; set; }
    public virtual AccountVO AccountDiscount { get; set; }
    public virtual AccountVO AccountPDC { get; set; }
    public virtual BranchVO Branch { get; set; }
    public virtual CostCenterVO CostCenter { get; set; }
    public virtual CostCenterKinds CostCenterKind { get; set; }
    public virtual CurrencyVO Currency { get; set; }
    public virtual UserVO UserFollowup { get; set; }
    /// <summary>
    /// Points at the ControlVO whose ControlDetails give the position, size and visibility of each
    /// control on this kind's form.
    /// </summary>
    public virtual ControlVO FormControl { get; set; }
    public virtual byte[] ImageIco { get; set; }
    /// <summary>
    /// These sizes and offsets are plain integers; nothing here checks their range or unit.
    /// </summary>
    public virtual int FormHeight { get; set; }
    public virtual int FormWidth { get; set; }
    public virtual int HeaderHeight { get; set; }
    public virtual int HeaderTop { get; set; }
    public virtual int HeaderWidth { get; set; }
    public virtual bool IgnoreLayoutDesign { get; set; }
    public virtual bool IsPost { get; set; }
    public virtual bool AutoFollowup { get; set; }
    public virtual bool BalancingEntryVoucher { get; set; }
    public virtual bool HideFooterAccounts { get; set; }
    public virtual bool LockFooterAccounts { get; set; }
    public virtual bool LockWithPost { get; set; }
    public virtual bool IsBranchMandatory { get; set; }
    /// <summary>
    /// PrintAfterSave and PrintAfterSaveOnly are independent flags, and nothing here keeps them
    /// consistent with each other.
    /// </summary>
    public virtual bool PrintAfterSave { get; set; }
    public virtual bool PrintAfterSaveOnly { get; set; }
    public virtual bool ViewReturnInvoices { get; set; }
    public virtual IList<PropertyUserVO> PropertyUsers { get; set; } = new List<PropertyUserVO>();
    public virtual IList<VoucherDefaultValueVO> VoucherDefaultValueList { get; set; } = new List<VoucherDefaultValueVO>();
    public virtual IList<VoucherPropertyGridVO> VoucherPropertyGrid { get; set; } = new List<VoucherPropertyGridVO>();
    public virtual IList<VoucherPropertyTypeVO> VoucherPropertyTypes { get; set; } = new List<VoucherPropertyTypeVO>();

    /// <summary>
    /// Uses Enum.ToString, which for a value with several names, such as Entry, may return any one
    /// of them, for example "Journal".
    /// </summary>
    public virtual string VoucherKindDescription => VoucherKind.ToString();
}
