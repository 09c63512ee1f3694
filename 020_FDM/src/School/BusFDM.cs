namespace FDM.School;

public class BusFDM : FDMBase
{
}
