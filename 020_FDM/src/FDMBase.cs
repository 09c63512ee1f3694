namespace FDM;

public class FDMBase
{
}
