using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{
    /// <summary>
    /// Collection for node type's value node, <see cref="NodeTypeValueNode"/>.
    /// </summary>
    [Serializable]
    public class NodeTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<NodeTypeValueNode, NodeTypeDataContract?>
    {
        /// <summary>
        /// Parameterless so the collection can be created empty before nodes are added.
        /// </summary>
        public NodeTypeValueNodeCollection(): base()
        {
        }
    }
}
