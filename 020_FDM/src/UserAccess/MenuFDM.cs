namespace FDM.UserAccess;

public class MenuFDM : FDMBase
{
}
