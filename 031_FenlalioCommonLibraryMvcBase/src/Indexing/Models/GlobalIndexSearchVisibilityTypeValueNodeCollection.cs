/*
 * Serializable collection of visibility value nodes, each holding a nullable visibility enum; its
 * behaviour comes from the generic base collection.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Indexing;

namespace Fenlalio.CommonLibrary.MvcBase.Indexing.Models
{
    [Serializable]
    public class GlobalIndexSearchVisibilityTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<GlobalIndexSearchVisibilityTypeValueNode, GlobalIndexSearchVisibilityTypeDataContract?>
    {
        public GlobalIndexSearchVisibilityTypeValueNodeCollection()
        {
        }
    }
}
