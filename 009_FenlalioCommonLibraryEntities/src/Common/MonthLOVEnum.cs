/*
 * Months numbered from January at 0, unlike DateTime.Month, which starts at 1.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum MonthLOVEnum
    {
        January,
        February,
        March,
        April,
        May,
        June,
        July,
        August,
        September,
        October,
        November,
        December
    }
}
