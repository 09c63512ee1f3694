/*
 * Holds the menu tree: Parent links each entry to the one above it, MenuType says what kind of
 * entry it is, and the form, property and report references say what it points to.
 */
using Data.VO.Commons;
using Data.VO.Resources;

namespace Data.VO.UserAccess;

/// <summary>An entry of the main ribbon menu: a page, a group in it, or a form button.</summary>
public class MenuVO : EntityBase
{
    /// <summary>
    /// Page 0 through jsItem 7; PageType, PageGroupType, FormType and Menu reuse the values 0, 1, 2
    /// and 2, so Menu and FormType both mean Form.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum MenuTypes
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Page))]
        Page,
        [DescriptionResourceKey(nameof(EnumCaptions.Group))]
        Group,
        [DescriptionResourceKey(nameof(EnumCaptions.Form))]
        Form,
        [DescriptionResourceKey(nameof(EnumCaptions.Duty))]
        Duty,
        [DescriptionResourceKey(nameof(EnumCaptions.Header))]
        Header,
        [DescriptionResourceKey(nameof(EnumCaptions.Detail))]
        Detail,
        [DescriptionResourceKey(nameof(EnumCaptions.JSContainer))]
        jsContainer,
        [DescriptionResourceKey(nameof(EnumCaptions.JSItem))]
        jsItem,
        [AliasCaption(nameof(EnumCaptions.Page))]
        PageType = Page,
        [AliasCaption(nameof(EnumCaptions.Group))]
        PageGroupType = Group,
        [AliasCaption(nameof(EnumCaptions.Form))]
        FormType = Form,
        [AliasCaption(nameof(EnumCaptions.Form))]
        Menu = Form
    }

    public virtual int Number { get; set; }
    public virtual MenuTypes MenuType { get; set; }
    public virtual MenuVO Parent { get; set; }
    public virtual string FormID { get; set; }
    public virtual string PropertyFormID { get; set; }
    public virtual Guid PropertyID { get; set; }
    /// <summary>
    /// A Report reference and a plain ReportId are both kept, and the type does not keep them in
    /// step.
    /// </summary>
    public virtual ReportVO Report { get; set; }
    public virtual Guid ReportId { get; set; }
    public virtual string ImagePath { get; set; }
    public virtual byte[] Photo { get; set; }
}
