namespace FDM.Store;

public class ItemAttributeFDM : FDMBase
{
}
