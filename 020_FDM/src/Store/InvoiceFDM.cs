namespace FDM.Store;

public class InvoiceFDM : FDMBase
{
}
