/*
 * Duration units: Days is 0 and default, Months 1, Years 2.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum ExpectedDurationUnitLOVEnum
    {
        Days,
        Months,
        Years
    }
}
