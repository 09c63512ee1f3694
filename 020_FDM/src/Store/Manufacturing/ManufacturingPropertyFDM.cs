namespace FDM.Store.Manufacturing;

public class ManufacturingPropertyFDM : FDMBase
{
}
