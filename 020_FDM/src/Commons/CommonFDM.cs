namespace FDM.Commons;

public class CommonFDM : FDMBase
{
}
