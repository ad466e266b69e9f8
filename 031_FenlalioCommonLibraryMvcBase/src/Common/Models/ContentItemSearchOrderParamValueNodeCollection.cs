/*
 * Collection of ContentItemSearchOrderParamValueNode items whose values are nullable
 * ContentItemSearchOrderParamDataContract, with all of its behavior coming from
 * PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class ContentItemSearchOrderParamValueNodeCollection : MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<ContentItemSearchOrderParamValueNode, ContentItemSearchOrderParamDataContract?>
    {
        public ContentItemSearchOrderParamValueNodeCollection() : base() { }
    }
}
