/*
 * Stores a portal account's kind, user name, log-in toggle and menu rights. The password is kept
 * only in encrypted form and is read and written in plain form through an unmapped property.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Data.Validation;
using Data.VO.Commons;

namespace Data.VO.Online;

/// <summary>A sign-in of the web portal: a tenant, landlord, employee or administrator.</summary>
public class OnlineUserVO : EntityBase
{
    public enum OnlineUserKind
    {
        Administrator,
        Tenant,
        Landlord,
        Employee
    }

    public virtual OnlineUserKind? UserKind { get; set; }
    public virtual string UserName { get; set; }

    /// <summary>The password is stored encrypted only.</summary>
    public virtual string PasswordEncrypt { get; set; }

    /// <summary>
    /// The setter runs non-empty text through DataEncryptor.EncryptString into PasswordEncrypt and
    /// the getter decrypts it back. Null or empty passes through unchanged both ways, so clearing
    /// Password clears PasswordEncrypt.
    /// </summary>
    [NotMapped]
    public virtual string Password
    {
        get => string.IsNullOrEmpty(PasswordEncrypt) ? PasswordEncrypt : DataEncryptor.DecryptString(PasswordEncrypt);
        set => PasswordEncrypt = string.IsNullOrEmpty(value) ? value : DataEncryptor.EncryptString(value);
    }

    public virtual CommonVO.ToggleOption EnableLogIn { get; set; }
    public virtual IList<OnlineUserWebMenuVO> OnlineUserWebMenuList { get; set; } = new List<OnlineUserWebMenuVO>();
}
