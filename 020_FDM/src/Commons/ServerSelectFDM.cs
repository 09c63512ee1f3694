namespace FDM.Commons;

public class ServerSelectFDM : FDMBase
{
}
