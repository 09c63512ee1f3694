namespace FDM.Commons;

public class FileFDM : FDMBase
{
}
