/*
 * A typed collection of RequestViewBuyerSideBiddersValueNode items holding nullable
 * RequestViewBuyerSideBiddersDataContract values; it relies entirely on
 * PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{

    [Serializable]
    public class RequestViewBuyerSideBiddersValueNodeCollection : PrimitiveValueNodeCollectionBase<RequestViewBuyerSideBiddersValueNode, RequestViewBuyerSideBiddersDataContract?>
    {
        public RequestViewBuyerSideBiddersValueNodeCollection()
        {
        }
    }
}
