namespace FDM.School;

public class EnrollmentManagementFDM : FDMBase
{
}
