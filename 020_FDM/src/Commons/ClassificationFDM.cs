namespace FDM.Commons;

public class ClassificationFDM : FDMBase
{
}
