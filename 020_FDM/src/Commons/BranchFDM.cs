namespace FDM.Commons;

public class BranchFDM : FDMBase
{
}
