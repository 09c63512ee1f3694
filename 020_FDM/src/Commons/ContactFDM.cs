namespace FDM.Commons;

public class ContactFDM : FDMBase
{
}
