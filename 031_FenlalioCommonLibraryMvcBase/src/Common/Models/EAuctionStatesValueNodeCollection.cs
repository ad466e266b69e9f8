/*
 * Typed collection of EAuctionStatesValueNode items with nullable EAuctionStatesDataContract
 * values, all behaviour coming from PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class EAuctionStatesValueNodeCollection : PrimitiveValueNodeCollectionBase<EAuctionStatesValueNode, EAuctionStatesDataContract?>
    {
        public EAuctionStatesValueNodeCollection()
        {
        }
    }
}
