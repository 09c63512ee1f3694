namespace FDM.Commons;

public class InstallmentFDM : FDMBase
{
}
