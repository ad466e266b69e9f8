/*
 * Holds the inputs of the message-box-address query as a tree model with three child nodes: the
 * address string and two Int64 index values. The constructor creates each node, stores it through
 * a protected-set property and registers it as a child, then attaches a validator that accepts
 * every instance. IsDirty combines the base state with the three nodes.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    [System.SerializableAttribute()]
    public abstract partial class GetMessagesByMessageBoxAddressQueryParametersModelGenerated : MVCModelBase
    {
        
        /// <summary>
        /// The three fields hold the nodes created in the constructor. IsDirty reads them directly
        /// rather than through the virtual properties.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _messageBoxAddress;
        
        /// <summary>
        /// StartIdx and EndIdx are plain Int64 nodes. Nothing here checks their order or sign, so a
        /// start greater than the end is accepted.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MessageBoxAddress
        {
            get
            {
                return this._messageBoxAddress;
            }
            protected set
            {
                this._messageBoxAddress = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx
        {
            get
            {
                return this._startIdx;
            }
            protected set
            {
                this._startIdx = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx
        {
            get
            {
                return this._endIdx;
            }
            protected set
            {
                this._endIdx = value;
            }
        }
        
        /// <summary>
        /// True when the base model or any of the three nodes is dirty. Each node is cast to
        /// NodeBase&lt;INode&gt;, so it must be that type at run time.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Evaluation stops at the first true, so a dirty address means the index nodes are
                // not read.
                return base.IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._messageBoxAddress)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._startIdx)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._endIdx)).IsDirty;
            }
        }
        
        /// <summary>
        /// Creates, stores and registers the address, start and end nodes in that order, then sets
        /// the validator.
        /// </summary>
        public GetMessagesByMessageBoxAddressQueryParametersModelGenerated()
        {
            // The setter is virtual, so a subclass override runs here before that subclass's
            // constructor body.
            this.MessageBoxAddress = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.MessageBoxAddress);
            this.StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.StartIdx);
            this.EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.EndIdx);
            // Assigned after the children exist.
            this.Validator = new Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryParametersModelValidator();
        }
    }
}
