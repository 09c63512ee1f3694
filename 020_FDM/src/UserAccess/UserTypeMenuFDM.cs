namespace FDM.UserAccess;

public class UserTypeMenuFDM : FDMBase
{
}
