/*
 * Value node that holds one date-rule model so that a rule can sit inside another rule's node
 * tree.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class DateRuleModelValueNode : Generated.DateRuleModelValueNodeGenerated
    {
        public DateRuleModelValueNode() : base()
        {
        }

        /// <summary>
        /// Wraps an existing rule; the date-rule clone uses this to hold each copied condition.
        /// </summary>
        public DateRuleModelValueNode(DateRuleModel value) : base(value)
        {
        }
    }
}
