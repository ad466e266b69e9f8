/*
 * Typed collection of DateSpecificRuleTypeValueNode items holding nullable
 * DateSpecificRuleTypeDataContract values, with all behaviour taken from
 * PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class DateSpecificRuleTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<DateSpecificRuleTypeValueNode, DateSpecificRuleTypeDataContract?>
    {
        public DateSpecificRuleTypeValueNodeCollection()
        {
        }
    }
}
