namespace FDM.HR.HRCommon;

public class OnceOffCalculationSettingFDM : FDMBase
{
}
