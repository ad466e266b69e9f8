/*
 * Generated base binding the conditions collection node to date-rule value nodes that hold
 * DateRuleModel values.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    public abstract class DateRuleModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<DateRuleModelValueNode, DateRuleModel>
    {
    }
}
