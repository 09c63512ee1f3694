namespace FDM.Commons;

public class NationalityFDM : FDMBase
{
}
