namespace FDM.Store;

public class StockTransferFDM : FDMBase
{
}
