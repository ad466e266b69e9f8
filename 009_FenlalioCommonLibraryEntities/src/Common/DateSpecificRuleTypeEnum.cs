/*
 * Date rule kinds, numbered 0 to 9 up to GREATER_THAN_TODAY.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum DateSpecificRuleTypeEnum
    {
        WORKING_DAYS_BEFORE,
        WORKING_DAYS_AFTER,
        PROCEDURE_VALUE_LOWER_THAN,
        LOWER_THAN,
        LOWER_THAN_OR_EQUALS,
        GREATER_THAN,
        GREATER_THAN_OR_EQUALS,
        WORKING_HOURS,
        EQUALS,
        GREATER_THAN_TODAY,

        /// <summary>
        /// Explicit 12 leaves 10 and 11 unassigned; later members become 13 to 16.
        /// </summary>
        HOURS_BEFORE = 12,
        HOURS_AFTER,
        WORKING_DAYS_HOURS_BEFORE,
        WORKING_DAYS_HOURS_AFTER,
        LOWER_THAN_TODAY
    }

}
