namespace Data.VO.Store;

public class CurrencyNoteVO : EntityBase
{
    public virtual byte[] Photo { get; set; }
}
