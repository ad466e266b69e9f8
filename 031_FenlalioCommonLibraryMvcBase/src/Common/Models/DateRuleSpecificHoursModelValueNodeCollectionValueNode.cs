/*
 * Value node that holds a collection of specific-working-hours value nodes.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class DateRuleSpecificHoursModelValueNodeCollectionValueNode : Generated.DateRuleSpecificHoursModelValueNodeCollectionValueNodeGenerated
    {
    }
}
