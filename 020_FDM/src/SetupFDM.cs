namespace FDM;

public class SetupFDM : FDMBase
{
}
