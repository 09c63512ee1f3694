using Data.VO.Store;

namespace AccountsProj.Store;

/// <summary>A new window on the store list (the ribbon's "new window" command).</summary>
public class frmStoreTest : frmStoreIndex
{
    public frmStoreTest()
    {
        _Kind = StoreVO.Kinds.Store;
        Name = nameof(frmStoreTest);
    }
}
