/*
 * Typed collection of OriginMvcValueNode items with nullable OriginMvcDataContract values; all
 * behaviour is inherited.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class OriginMvcValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<OriginMvcValueNode, Fenlalio.CommonLibrary.Services.Contracts.Common.OriginMvcDataContract?>
    {
    }
}
