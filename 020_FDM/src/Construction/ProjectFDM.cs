namespace FDM.Construction;

public class ProjectFDM : FDMBase
{
}
