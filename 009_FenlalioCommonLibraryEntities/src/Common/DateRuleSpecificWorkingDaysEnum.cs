/*
 * Working-day scope for date rules: ALL_WEEK is 0, WORK_WEEK 1.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum DateRuleSpecificWorkingDaysEnum
    {
        ALL_WEEK,
        WORK_WEEK
    }
}
