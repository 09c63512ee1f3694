namespace Data.VO.Store;

/// <summary>A unit choice of a raw material's price: its name and which unit it is.</summary>
public class UnitVO : EntityBase
{
    public enum Units
    {
    }

    public virtual Units Unit { get; set; }
}
