/*
 * Declares LicenseFDM, which adds no members of its own to FDMBase.
 */
namespace FDM.License;

public class LicenseFDM : FDMBase
{
}
