/*
 * Groups NIEIndexActionValueNode items as a collection of primitive value nodes whose element
 * value is the nullable NIEIndexActionDataContract enum.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Indexing;

namespace Fenlalio.CommonLibrary.MvcBase.Indexing.Models
{
    [Serializable]
    public class NIEIndexActionValueNodeCollection : PrimitiveValueNodeCollectionBase<NIEIndexActionValueNode, NIEIndexActionDataContract?>
    {
        public NIEIndexActionValueNodeCollection()
        {
        }
    }
}
