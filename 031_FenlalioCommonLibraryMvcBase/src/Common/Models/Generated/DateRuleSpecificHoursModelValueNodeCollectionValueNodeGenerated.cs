/*
 * Generated base binding a collection node to value nodes that each hold a specific-working-hours
 * model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    public abstract class DateRuleSpecificHoursModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<DateRuleSpecificHoursModelValueNode, DateRuleSpecificHoursModel>
    {
    }
}
