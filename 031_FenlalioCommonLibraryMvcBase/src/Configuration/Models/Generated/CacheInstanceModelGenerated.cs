/*
 * Defines the base cache instance model: a friendly name and a full name as string value nodes,
 * plus a list of deployed application info ids as an aggregation list node. Each node is
 * registered as a child of the entity model. The constructor creates and registers the nodes and
 * attaches a CacheInstanceModelValidator, and IsDirty folds in the flag of each node. Clone builds
 * a new CacheInstanceModel from the values, copies the id list element by element, and can mark
 * the result new with a generated Id.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models.Generated
{
    [Serializable]
    public abstract class CacheInstanceModelGenerated:MVCEntityModelBase
    {
        #region variables

        private StringValueNode _friendlyName;
        private StringValueNode _fullName;
        /// <summary>
        /// Its value is a list of Int64 value nodes, which is how Clone reads and rebuilds it.
        /// </summary>
        private AggregationListValueNode _deployedApplicationInfosIds;

        #endregion variables

        #region properties

        public virtual StringValueNode FriendlyName
        {
            get { return _friendlyName; }
            protected set { _friendlyName = value; }
        }

        public virtual StringValueNode FullName
        {
            get { return _fullName; }
            protected set { _fullName = value; }
        }

        public virtual AggregationListValueNode DeployedApplicationInfosIds
        {
            get { return _deployedApplicationInfosIds; }
            protected set { _deployedApplicationInfosIds = value; }
        }

        #endregion properties

        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || _friendlyName.IsDirty || _fullName.IsDirty || _deployedApplicationInfosIds.IsDirty;
            }
        }

        public CacheInstanceModelGenerated()
        {
            this.FriendlyName = new StringValueNode();
            this.AddChildNode(this.FriendlyName);

            this.FullName = new StringValueNode();
            this.AddChildNode(this.FullName);

            this.DeployedApplicationInfosIds = new AggregationListValueNode();
            this.AddChildNode(this.DeployedApplicationInfosIds);

            Validator = new CacheInstanceModelValidator();
        }

        #region clone

        public override object Clone()
        {
            return Clone(false);
        }

        public virtual CacheInstanceModel Clone(Boolean markAsNew)
        {
            var copy = new CacheInstanceModel();

            copy.FriendlyName.Value = this.FriendlyName.Value;
            copy.FullName.Value = this.FullName.Value;
            // The list is copied only when it has a value and at least one element; otherwise the
            // copy keeps whatever list node its own constructor created. As a result, a source
            // with an empty list and a source with no list value produce the same clone.
            if (this.DeployedApplicationInfosIds.HasValue && this.DeployedApplicationInfosIds.Value.ChildNodesCount > 0)
            {
                // A new list container is created and each element node is copied into it, so the
                // copy and the source hold separate element nodes.
                copy.DeployedApplicationInfosIds.Value = new NodeBase<Int64ValueNode>();
                foreach (var valueNode in this.DeployedApplicationInfosIds.Value)
                {
                    copy.DeployedApplicationInfosIds.Value.AddChildNode(new Int64ValueNode { Value = valueNode.Value });
                }
            }

            copy.Id.Value = this.Id.Value;

            // Id was copied just above, so a plain clone keeps the source's identity. markAsNew
            // then replaces it with the value from GenerateRandomId.
            if (markAsNew)
            {
                copy.MarkNew();
                copy.Id = GenerateRandomId();
            }

            return copy;
        }

        #endregion clone

    }
}
