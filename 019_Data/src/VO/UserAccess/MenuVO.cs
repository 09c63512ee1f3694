using Data.VO.Commons;

namespace Data.VO.UserAccess;

/// <summary>An entry of the main ribbon menu: a page, a group in it, or a form button.</summary>
public class MenuVO : EntityBase
{
    public enum MenuTypes
    {
        Page,
        Group,
        Form,
        Duty,
        Header,
        Detail,
        jsContainer,
        jsItem,
        PageType = Page,
        PageGroupType = Group,
        FormType = Form,
        Menu = Form
    }

    public virtual int Number { get; set; }
    public virtual MenuTypes MenuType { get; set; }
    public virtual MenuVO Parent { get; set; }
    public virtual string FormID { get; set; }
    public virtual string PropertyFormID { get; set; }
    public virtual Guid PropertyID { get; set; }
    public virtual ReportVO Report { get; set; }
    public virtual Guid ReportId { get; set; }
    public virtual string ImagePath { get; set; }
    public virtual byte[] Photo { get; set; }
}
