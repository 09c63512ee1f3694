namespace FDM.Store;

public class ItemGroupFDM : FDMBase
{
}
