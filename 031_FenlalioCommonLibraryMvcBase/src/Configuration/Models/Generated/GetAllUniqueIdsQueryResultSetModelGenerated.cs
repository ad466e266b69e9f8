/*
 * Base model for one unique-id result row. The constructor creates a single string node, registers
 * it as a child with AddChildNode, then assigns a fresh validator. IsDirty reports a change when
 * either the base model or that node is dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Exceptions;
using System.Web;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models.Generated
{
    [System.Serializable]
    public abstract class GetAllUniqueIdsQueryResultSetModelGenerated : MVCModelBase
    {
        private StringValueNode _nodeUniqueId;
        public virtual StringValueNode NodeUniqueId
        {
            get { return _nodeUniqueId; }
            protected set { _nodeUniqueId = value; }
        }

        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _nodeUniqueId.IsDirty;
            }
        }

        public GetAllUniqueIdsQueryResultSetModelGenerated()
        {
            // The setter alone does not register a node, so a subclass that replaces NodeUniqueId
            // must also add the new node as a child and must not set it to null, since IsDirty
            // reads it.
            NodeUniqueId = new StringValueNode(); this.AddChildNode(NodeUniqueId);
            
            Validator = new GetAllUniqueIdsQueryResultSetModelValidator();
        }
    }
}
