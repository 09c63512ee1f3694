namespace FDM.Commons;

public class ControlFDM : FDMBase
{
}
