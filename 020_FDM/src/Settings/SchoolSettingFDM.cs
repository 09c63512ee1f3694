namespace FDM.Settings;

public class SchoolSettingFDM : FDMBase
{
}
