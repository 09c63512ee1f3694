namespace FDM.UserAccess;

public class UserMenuFDM : FDMBase
{
}
