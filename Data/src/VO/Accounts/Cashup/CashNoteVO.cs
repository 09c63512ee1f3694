namespace Data.VO.Accounts.Cashup;

/// <summary>A bank-note denomination counted at cash-up.</summary>
public class CashNoteVO : EntityBase
{
    public virtual CashUpPropertyVO CashUpProperty { get; set; }
    public virtual int SequenceNumber { get; set; }
    public virtual decimal NoteUnit { get; set; }
}
