namespace FDM;

public class TranslationFDM : FDMBase
{
}
