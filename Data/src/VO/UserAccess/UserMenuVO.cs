/*
 * Stores per-user flags for one menu entry.
 */
namespace Data.VO.UserAccess;

/// <summary>A user's rights on one menu entry.</summary>
public class UserMenuVO : EntityBase
{
    public virtual UserVO User { get; set; }
    public virtual MenuVO Menu { get; set; }
    /// <summary>
    /// Each flag is stored on its own; AllowAll is not derived from the others here.
    /// </summary>
    public virtual bool IsShow { get; set; }
    public virtual bool AllowView { get; set; }
    public virtual bool AllowAdd { get; set; }
    public virtual bool AllowEdit { get; set; }
    public virtual bool AllowDelete { get; set; }
    public virtual bool AllowPrint { get; set; }
    public virtual bool AllowSearch { get; set; }
    public virtual bool AllowTranslation { get; set; }
    public virtual bool AllowAll { get; set; }
}
