/*
 * A program user: sign-in name and password, user type, cash-up style, discount limit, the locks
 * that restrict what the user may change, file paths, and the accounts, branch, representative and
 * online account tied to the user. The child lists cover menus, real estates, form tabs, followups
 * and hidden accounts. Password is a convenience property over PasswordEncrypt. The enums take
 * their display captions from EnumCaptions through attributes, and alias members reuse the numbers
 * of the primary ones.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Data.VO.Resources;
using Data.Validation;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.Online;
using Data.VO.UserAccess;

namespace Data;

/// <summary>A user of the program: sign-in name and password, rights, defaults and menus.</summary>
public class UserVO : EntityBase
{
    /// <summary>
    /// Members are numbered in declared order, Normal 0 to Developer 4, so inserting a member in
    /// the middle would shift the numbers after it.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum UserTypes
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Normal))]
        Normal,
        [DescriptionResourceKey(nameof(EnumCaptions.Employee))]
        Employee,
        [DescriptionResourceKey(nameof(EnumCaptions.Admin))]
        Admin,
        [DescriptionResourceKey(nameof(EnumCaptions.SuperAdmin))]
        SuperAdmin,
        [DescriptionResourceKey(nameof(EnumCaptions.Developer))]
        Developer,
        /// <summary>
        /// The aliases add no new numbers: ADMIN and Administrator equal Admin, and SupperAdmin
        /// equals SuperAdmin. Parsing any of these names gives the primary value, and AliasCaption
        /// points each one at the primary caption.
        /// </summary>
        [AliasCaption(nameof(EnumCaptions.Admin))]
        ADMIN = Admin,
        [AliasCaption(nameof(EnumCaptions.SuperAdmin))]
        SupperAdmin = SuperAdmin,
        [AliasCaption(nameof(EnumCaptions.Admin))]
        Administrator = Admin
    }

    /// <summary>
    /// Classic is 0 and modern is 1; the lower-case member is captioned through the Modern key.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum CashUpTypes
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Classic))]
        Classic,
        [DescriptionResourceKey(nameof(EnumCaptions.Modern))]
        modern
    }

    /// <summary>
    /// A short, so numbers go no higher than 32,767.
    /// </summary>
    public virtual short Number { get; set; }

    public virtual string Code { get; set; }

    public virtual string UserName { get; set; }

    /// <summary>The password is stored encrypted only.</summary>
    public virtual string PasswordEncrypt { get; set; }

    /// <summary>
    /// Marked NotMapped; the value kept on the entity is PasswordEncrypt.
    /// </summary>
    [NotMapped]
    public virtual string Password
    {
        // Null or empty passes through unchanged in both directions without calling DataEncryptor.
        // Any other value is stored only after DataEncryptor.EncryptString and read back through
        // DecryptString.
        get => string.IsNullOrEmpty(PasswordEncrypt) ? PasswordEncrypt : DataEncryptor.DecryptString(PasswordEncrypt);
        set => PasswordEncrypt = string.IsNullOrEmpty(value) ? value : DataEncryptor.EncryptString(value);
    }

    public virtual UserTypes UserType { get; set; }

    public virtual CashUpTypes CashUpType { get; set; }

    public virtual decimal MaxDiscount { get; set; }

    public virtual string Email { get; set; }

    public virtual string CellPhone { get; set; }

    public virtual string FilesPath { get; set; }

    public virtual string ScannerPath { get; set; }

    public virtual string TemplateFilePath { get; set; }

    public virtual bool TemplateDirectPath { get; set; }

    public virtual bool PrintDesignLock { get; set; }

    public virtual bool ReportDesignLock { get; set; }

    public virtual bool QuantityLock { get; set; }

    public virtual bool ItemPriceLock { get; set; }

    public virtual bool IsTouchUIMode { get; set; }

    public virtual bool UnlockCustomerLimit { get; set; }

    public virtual AccountVO CashSale { get; set; }

    public virtual AccountVO CashShortage { get; set; }

    public virtual AccountVO AccountPaymentCashBox { get; set; }

    public virtual AccountVO AccountReceiptCashBox { get; set; }

    public virtual BranchVO Branch { get; set; }

    public virtual RepresentativeVO Representative { get; set; }

    public virtual OnlineUserVO OnlineUser { get; set; }

    /// <summary>
    /// A newly built user starts with empty child lists rather than null.
    /// </summary>
    public virtual IList<UserMenuVO> UserMenu { get; set; } = new List<UserMenuVO>();

    public virtual IList<UserRealEsateVO> UserRealEsates { get; set; } = new List<UserRealEsateVO>();

    public virtual IList<UserFormTabVO> UserFormTabs { get; set; } = new List<UserFormTabVO>();

    public virtual IList<FollowupUserVO> FollowupUsers { get; set; } = new List<FollowupUserVO>();

    /// <summary>The accounts hidden from the user.</summary>
    public virtual IList<UserAccountVO> UserAccounts { get; set; } = new List<UserAccountVO>();
}
