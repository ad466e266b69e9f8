/*
 * Future budget states numbered 0 to 3, NA being the default.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum FutureBudgetStateLOVEnum
    {
        NA,
        NotAsked,
        Asked,
        Approved
    }
}
