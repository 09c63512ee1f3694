namespace FDM.Store;

public class ItemFDM : FDMBase
{
}
