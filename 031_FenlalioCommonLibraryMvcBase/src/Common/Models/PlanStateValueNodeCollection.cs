/*
 * A typed collection of PlanStateValueNode items holding nullable PlanStateDataContract values;
 * all of its behaviour comes from PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{

    [Serializable]
    public class PlanStateValueNodeCollection : PrimitiveValueNodeCollectionBase<PlanStateValueNode, PlanStateDataContract?>
    {
        public PlanStateValueNodeCollection()
        {
        }
    }
}
