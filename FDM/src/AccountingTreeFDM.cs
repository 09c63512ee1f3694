/*
 * A class that adds nothing of its own to FDMBase.
 */
namespace FDM;

public class AccountingTreeFDM : FDMBase
{
}
