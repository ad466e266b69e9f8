/*
 * Generated base for a value node holding one DateRuleModel. Both constructors pass straight
 * through to the entity value-node base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    public abstract class DateRuleModelValueNodeGenerated : MVCEntityModelValueNodeBase<DateRuleModel>
    {
        public DateRuleModelValueNodeGenerated() : base()
        {
        }

        public DateRuleModelValueNodeGenerated(DateRuleModel value) : base(value)
        {
        }
    }
}
