namespace Data.VO;

/// <summary>The captions of one control of a form in both languages, and whether it is shown.</summary>
public class TranslationVO : EntityBase
{
    public virtual string ControlID { get; set; }
    public virtual string FormID { get; set; }
    public virtual bool IsGridColumn { get; set; }
    public virtual bool IsShow { get; set; }
    public virtual string PropertyId { get; set; }

    /// <summary>The control must be filled before saving (checked by the form's validation).</summary>
    public virtual bool IsValidate { get; set; }
}
