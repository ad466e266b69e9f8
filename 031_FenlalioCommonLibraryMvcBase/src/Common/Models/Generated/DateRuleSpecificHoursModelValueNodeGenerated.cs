/*
 * Generated base for a value node holding one specific-working-hours model. Its constructors pass
 * through unchanged to the entity value-node base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    public abstract class DateRuleSpecificHoursModelValueNodeGenerated : MVCEntityModelValueNodeBase<DateRuleSpecificHoursModel>
    {
        public DateRuleSpecificHoursModelValueNodeGenerated() : base()
        {
        }

        public DateRuleSpecificHoursModelValueNodeGenerated(DateRuleSpecificHoursModel value) : base(value)
        {
        }
    }
}
