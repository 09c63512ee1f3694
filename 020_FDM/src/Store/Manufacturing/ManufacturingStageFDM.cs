namespace FDM.Store.Manufacturing;

public class ManufacturingStageFDM : FDMBase
{
}
