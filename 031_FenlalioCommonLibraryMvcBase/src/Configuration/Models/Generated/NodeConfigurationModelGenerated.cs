/*
 * Holds one node's configuration as sixteen value nodes: name, unique id, base and service URLs,
 * several service endpoint names, prefix, node type and parent node id. The constructor creates
 * each node and passes it to AddChildNode, then installs a NodeConfigurationModelValidator.
 * IsDirty combines the base model's flag with the flag of every one of those nodes. Clone builds a
 * fresh NodeConfigurationModel and copies each node's Value, plus the inherited Id, into it. With
 * markAsNew it also marks the copy new and gives it a newly generated Id.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models.Generated
{
    [Serializable]
    public abstract class NodeConfigurationModelGenerated : MVCEntityModelBase
    {
        #region Fields
 
 
        // Private Fields Declarations.

        private StringValueNode _name;

        private StringValueNode _nodeUniqueId;

        private StringValueNode _baseURL;

        private StringValueNode _baseServiceURL;

        private StringValueNode _businessLineBaseServiceURL;

        private StringValueNode _commonServiceBaseURL;

        private StringValueNode _commonLoggingServiceEndpointName;

        private StringValueNode _globalSearchServiceEndpointName;

        private StringValueNode _commonCommonServiceEndpointName;

        private StringValueNode _commonCommunicationsServiceEndpointName;

        private StringValueNode _commonQueryBuilderServiceEndpointName;

        private StringValueNode _fenlalioReceiverServiceEndpointName;

        private StringValueNode _receiverServiceEndpointName;

        private StringValueNode _nodePrefix;

        /// <summary>
        /// Unlike the string fields, this one is a NodeTypeValueNode, and Clone copies its Value
        /// the same way as the others.
        /// </summary>
        private NodeTypeValueNode _nodeType;

        /// <summary>
        /// This is held as an Int64ValueNode. It is separate from the inherited Id, which Clone
        /// copies on its own.
        /// </summary>
        private Int64ValueNode _parentNodeId;

 
        #endregion


        #region Properties

        /// <summary>
        /// Each property is virtual with a protected setter. Outside code can read the node and
        /// change its Value, but only this class and its subclasses can replace the node object
        /// itself.
        /// </summary>
        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { this._name = value; }
        } 

        public virtual StringValueNode NodeUniqueId
        {
            get { return _nodeUniqueId; }
            protected set { this._nodeUniqueId = value; }
        } 

        public virtual StringValueNode BaseURL
        {
            get { return _baseURL; }
            protected set { this._baseURL = value; }
        } 

        public virtual StringValueNode BaseServiceURL
        {
            get { return _baseServiceURL; }
            protected set { this._baseServiceURL = value; }
        } 

        public virtual StringValueNode BusinessLineBaseServiceURL
        {
            get { return _businessLineBaseServiceURL; }
            protected set { this._businessLineBaseServiceURL = value; }
        } 

        public virtual StringValueNode CommonServiceBaseURL
        {
            get { return _commonServiceBaseURL; }
            protected set { this._commonServiceBaseURL = value; }
        } 

        public virtual StringValueNode CommonLoggingServiceEndpointName
        {
            get { return _commonLoggingServiceEndpointName; }
            protected set { this._commonLoggingServiceEndpointName = value; }
        } 

        public virtual StringValueNode GlobalSearchServiceEndpointName
        {
            get { return _globalSearchServiceEndpointName; }
            protected set { this._globalSearchServiceEndpointName = value; }
        } 

        public virtual StringValueNode CommonCommonServiceEndpointName
        {
            get { return _commonCommonServiceEndpointName; }
            protected set { this._commonCommonServiceEndpointName = value; }
        } 

        public virtual StringValueNode CommonCommunicationsServiceEndpointName
        {
            get { return _commonCommunicationsServiceEndpointName; }
            protected set { this._commonCommunicationsServiceEndpointName = value; }
        } 

        public virtual StringValueNode CommonQueryBuilderServiceEndpointName
        {
            get { return _commonQueryBuilderServiceEndpointName; }
            protected set { this._commonQueryBuilderServiceEndpointName = value; }
        } 

        public virtual StringValueNode FenlalioReceiverServiceEndpointName
        {
            get { return _fenlalioReceiverServiceEndpointName; }
            protected set { this._fenlalioReceiverServiceEndpointName = value; }
        } 

        public virtual StringValueNode ReceiverServiceEndpointName
        {
            get { return _receiverServiceEndpointName; }
            protected set { this._receiverServiceEndpointName = value; }
        } 

        public virtual StringValueNode NodePrefix
        {
            get { return _nodePrefix; }
            protected set { this._nodePrefix = value; }
        } 

        public virtual NodeTypeValueNode NodeType
        {
            get { return _nodeType; }
            protected set { this._nodeType = value; }
        } 

        public virtual Int64ValueNode ParentNodeId
        {
            get { return _parentNodeId; }
            protected set { this._parentNodeId = value; }
        }

        /// <summary>
        /// This is true when the base model or any of the sixteen value nodes reports a change. The
        /// || chain stops at the first true operand. For example, if Name is dirty, none of the
        /// fields after it are read.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
 
                return
             base.IsDirty
            ||  _name.IsDirty
            ||  _nodeUniqueId.IsDirty
            ||  _baseURL.IsDirty
            ||  _baseServiceURL.IsDirty
            ||  _businessLineBaseServiceURL.IsDirty
            ||  _commonServiceBaseURL.IsDirty
            ||  _commonLoggingServiceEndpointName.IsDirty
            ||  _globalSearchServiceEndpointName.IsDirty
            ||  _commonCommonServiceEndpointName.IsDirty
            ||  _commonCommunicationsServiceEndpointName.IsDirty
            ||  _commonQueryBuilderServiceEndpointName.IsDirty
            ||  _fenlalioReceiverServiceEndpointName.IsDirty
            ||  _receiverServiceEndpointName.IsDirty
            ||  _nodePrefix.IsDirty
            ||  _nodeType.IsDirty
            ||  _parentNodeId.IsDirty;
            }
        }
 
        #endregion

        #region Construstors
        
        /// <summary>
        /// Each node is created and handed to AddChildNode in field order. This leaves every
        /// property non-null as soon as construction ends, which IsDirty and Clone rely on.
        /// </summary>
        public NodeConfigurationModelGenerated()
        {    

            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);


            this.NodeUniqueId = new StringValueNode();
            this.AddChildNode(this.NodeUniqueId);


            this.BaseURL = new StringValueNode();
            this.AddChildNode(this.BaseURL);


            this.BaseServiceURL = new StringValueNode();
            this.AddChildNode(this.BaseServiceURL);


            this.BusinessLineBaseServiceURL = new StringValueNode();
            this.AddChildNode(this.BusinessLineBaseServiceURL);


            this.CommonServiceBaseURL = new StringValueNode();
            this.AddChildNode(this.CommonServiceBaseURL);


            this.CommonLoggingServiceEndpointName = new StringValueNode();
            this.AddChildNode(this.CommonLoggingServiceEndpointName);


            this.GlobalSearchServiceEndpointName = new StringValueNode();
            this.AddChildNode(this.GlobalSearchServiceEndpointName);


            this.CommonCommonServiceEndpointName = new StringValueNode();
            this.AddChildNode(this.CommonCommonServiceEndpointName);


            this.CommonCommunicationsServiceEndpointName = new StringValueNode();
            this.AddChildNode(this.CommonCommunicationsServiceEndpointName);


            this.CommonQueryBuilderServiceEndpointName = new StringValueNode();
            this.AddChildNode(this.CommonQueryBuilderServiceEndpointName);


            this.FenlalioReceiverServiceEndpointName = new StringValueNode();
            this.AddChildNode(this.FenlalioReceiverServiceEndpointName);


            this.ReceiverServiceEndpointName = new StringValueNode();
            this.AddChildNode(this.ReceiverServiceEndpointName);


            this.NodePrefix = new StringValueNode();
            this.AddChildNode(this.NodePrefix);


            // NodeType uses its own value node type rather than StringValueNode. It is still
            // registered through AddChildNode like the rest.
            this.NodeType = new NodeTypeValueNode();
            this.AddChildNode(this.NodeType);


            this.ParentNodeId = new Int64ValueNode();
            this.AddChildNode(this.ParentNodeId);

            // The validator is assigned after all child nodes exist. Every instance, including
            // each clone made by Clone, gets its own NodeConfigurationModelValidator.
            this.Validator = new NodeConfigurationModelValidator();
        }

        #endregion


        #region Methods

        /// <summary>
        /// This is the object-typed override. It always calls Clone(false), so the copy keeps this
        /// model's Id value and is not marked new.
        /// </summary>
        public override Object Clone()
        {
            return Clone(false);
        }


        /// <summary>
        /// Builds the copy value by value rather than sharing nodes. The result is typed as
        /// NodeConfigurationModel, so callers get the concrete model without a cast.
        /// </summary>
        public virtual NodeConfigurationModel Clone(bool markAsNew)
        {
 
            // The new model's constructor supplies its own child nodes and validator. No node
            // object is shared between source and copy; only the Values are assigned across.
            NodeConfigurationModel clone = new NodeConfigurationModel ();

 
            // Each assignment writes into the clone's existing node. The nodes the clone's
            // constructor registered stay in place.
            clone.Name.Value = this.Name.Value;
 
            clone.NodeUniqueId.Value = this.NodeUniqueId.Value;
 
            clone.BaseURL.Value = this.BaseURL.Value;
 
            clone.BaseServiceURL.Value = this.BaseServiceURL.Value;
 
            clone.BusinessLineBaseServiceURL.Value = this.BusinessLineBaseServiceURL.Value;
 
            clone.CommonServiceBaseURL.Value = this.CommonServiceBaseURL.Value;
 
            clone.CommonLoggingServiceEndpointName.Value = this.CommonLoggingServiceEndpointName.Value;
 
            clone.GlobalSearchServiceEndpointName.Value = this.GlobalSearchServiceEndpointName.Value;
 
            clone.CommonCommonServiceEndpointName.Value = this.CommonCommonServiceEndpointName.Value;
 
            clone.CommonCommunicationsServiceEndpointName.Value = this.CommonCommunicationsServiceEndpointName.Value;
 
            clone.CommonQueryBuilderServiceEndpointName.Value = this.CommonQueryBuilderServiceEndpointName.Value;
 
            clone.FenlalioReceiverServiceEndpointName.Value = this.FenlalioReceiverServiceEndpointName.Value;
 
            clone.ReceiverServiceEndpointName.Value = this.ReceiverServiceEndpointName.Value;
 
            clone.NodePrefix.Value = this.NodePrefix.Value;

            clone.NodeType.Value = this.NodeType.Value;

            // Id is not one of the sixteen fields declared here; it comes from the base model. It
            // is copied as a Value, so the clone's own Id node is kept.
            clone.Id.Value = this.Id.Value;

            clone.ParentNodeId.Value = this.ParentNodeId.Value;

            // When markAsNew is false, the copy keeps the source's Id and nothing else is changed.
            if (markAsNew)
            {
                clone.MarkNew();
                // This replaces the clone's whole Id node rather than its Value. It overwrites the
                // Id copied above, so a copy made with markAsNew never carries the source's Id
                // node.
                clone.Id = NodeConfigurationModel.GenerateRandomId();
            }

            return clone;
        }

        #endregion
    }
}
