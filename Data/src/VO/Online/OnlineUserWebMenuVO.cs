/*
 * Join row between an online user and a web menu entry, carrying one flag per right; the user's
 * OnlineUserWebMenuList holds these rows.
 */
namespace Data.VO.Online;

/// <summary>An online user's rights on one web menu entry.</summary>
public class OnlineUserWebMenuVO : EntityBase
{
    public virtual OnlineUserVO OnlineUser { get; set; }
    public virtual WebMenuVO WebMenu { get; set; }
    public virtual bool IsShow { get; set; }
    public virtual bool AllowAll { get; set; }
    public virtual bool AllowAdd { get; set; }
    public virtual bool AllowEdit { get; set; }
    public virtual bool AllowDelete { get; set; }
    public virtual bool AllowPrint { get; set; }
    public virtual bool AllowTranslation { get; set; }
}
