namespace FDM;

public class UserFDM : FDMBase
{
}
