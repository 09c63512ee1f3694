namespace FDM.Store;

public class ItemSubGroupFDM : FDMBase
{
}
