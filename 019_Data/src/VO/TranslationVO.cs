namespace Data.VO;

public class TranslationVO : EntityBase
{
    public virtual string ControlID { get; set; }
    public virtual string FormID { get; set; }
    public virtual bool IsGridColumn { get; set; }
    public virtual bool IsShow { get; set; }
    public virtual string PropertyId { get; set; }
}
