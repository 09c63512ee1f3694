namespace FDM.Store;

public class OrderFDM : FDMBase
{
}
