/*
 * A typed collection of ProcurementContractStateValueNode items holding nullable
 * ProcurementContractStateDataContract values, built entirely on PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{

    [Serializable]
    public class ProcurementContractStateValueNodeCollection : PrimitiveValueNodeCollectionBase<ProcurementContractStateValueNode, ProcurementContractStateDataContract?>
    {
        public ProcurementContractStateValueNodeCollection()
        {
        }
    }
}
