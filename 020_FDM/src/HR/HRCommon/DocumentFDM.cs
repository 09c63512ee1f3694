namespace FDM.HR.HRCommon;

public class DocumentFDM : FDMBase
{
}
