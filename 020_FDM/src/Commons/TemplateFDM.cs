namespace FDM.Commons;

public class TemplateFDM : FDMBase
{
}
