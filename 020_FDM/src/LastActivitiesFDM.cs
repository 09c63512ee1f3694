namespace FDM;

public class LastActivitiesFDM : FDMBase
{
}
