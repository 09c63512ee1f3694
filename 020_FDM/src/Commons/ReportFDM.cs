namespace FDM.Commons;

public class ReportFDM : FDMBase
{
}
