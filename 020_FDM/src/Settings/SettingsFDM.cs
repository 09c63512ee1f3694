namespace FDM.Settings;

public class SettingsFDM : FDMBase
{
}
