/*
 * Typed collection of DateTypeValueNode items whose values are nullable DateTypeDataContract,
 * inheriting everything from PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class DateTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<DateTypeValueNode, DateTypeDataContract?>
    {
        public DateTypeValueNodeCollection()
        {
        }
    }
}
