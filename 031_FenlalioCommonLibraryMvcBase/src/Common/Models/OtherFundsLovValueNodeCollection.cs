/*
 * Typed collection of OtherFundsLovValueNode items with nullable OtherFundsLovDataContract values;
 * all behaviour is inherited.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class OtherFundsLovValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<OtherFundsLovValueNode, Fenlalio.CommonLibrary.Services.Contracts.Common.OtherFundsLovDataContract?>
    {
    }
}
