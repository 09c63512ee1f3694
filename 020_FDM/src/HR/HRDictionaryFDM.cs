namespace FDM.HR;

public class HRDictionaryFDM : FDMBase
{
}
