namespace FDM.Store;

public class StoreFDM : FDMBase
{
}
