namespace FDM.Accounts;

public class TeacherFDM : FDMBase
{
}
