/*
 * Value node that holds one specific-working-hours model, used as a date rule's
 * SpecificWorkingHours child.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class DateRuleSpecificHoursModelValueNode : Generated.DateRuleSpecificHoursModelValueNodeGenerated
    {
        public DateRuleSpecificHoursModelValueNode() : base()
        {
        }

        /// <summary>
        /// Wraps an existing hours model as a child value.
        /// </summary>
        public DateRuleSpecificHoursModelValueNode(DateRuleSpecificHoursModel value) : base(value)
        {
        }
    }
}
