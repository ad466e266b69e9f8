/*
 * Collection of working-days value nodes, each holding a nullable enum value, so a null entry is
 * allowed.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class DateRuleSpecificWorkingDaysValueNodeCollection : PrimitiveValueNodeCollectionBase<DateRuleSpecificWorkingDaysValueNode, DateRuleSpecificWorkingDaysDataContract?>
    {
    }
}
