/*
 * Value node that holds a collection of date-rule value nodes, used for a rule's conditions.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class DateRuleModelValueNodeCollectionValueNode : Generated.DateRuleModelValueNodeCollectionValueNodeGenerated
    {
    }
}
