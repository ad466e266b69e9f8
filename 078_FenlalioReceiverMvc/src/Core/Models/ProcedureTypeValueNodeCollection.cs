/*
 * Holds several ProcedureTypeValueNode items, each wrapping a nullable ProcedureTypeDataContract
 * value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Receiver.Services.Contracts.Core;

namespace Fenlalio.Receiver.Mvc.Core.Models
{
    [Serializable]
    public class ProcedureTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<ProcedureTypeValueNode, ProcedureTypeDataContract?>
    {
    }
}
