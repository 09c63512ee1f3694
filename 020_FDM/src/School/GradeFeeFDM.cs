namespace FDM.School;

public class GradeFeeFDM : FDMBase
{
}
