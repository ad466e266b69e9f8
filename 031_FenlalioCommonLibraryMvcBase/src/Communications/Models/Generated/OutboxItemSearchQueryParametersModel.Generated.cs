/*
 * Generated base for the outbox item search parameters: a tree node with five child value nodes
 * for the outbox state filter, the start and end indexes, the sort order and an audit-fields flag.
 * The constructor creates each child and registers it with AddChildNode before it attaches the
 * validator. IsDirty combines this node's own state with the state of every child. The
 * hand-written classes in OutboxItemSearchQueryParametersModel.cs extend the companion abstract
 * bases for the validator, the value-node wrapper and the collections.
 */
using System;
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    [Serializable]
    public abstract class OutboxItemSearchQueryParametersModelGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        #region Properties

        /// <summary>
        /// IsDirty reads these backing fields directly, so a node swapped in through a protected
        /// setter is tracked for dirtiness even though the setter does not call AddChildNode.
        /// </summary>
        private OutboxStateValueNode _outboxState;
        /// <summary>
        /// Wrapper class for "OutboxState" availibilty.
        /// </summary>
        public virtual OutboxStateValueNode OutboxState { get { return _outboxState; } protected set { _outboxState = value; } }

        /// <summary>
        /// The generated validator sets no constraint between StartIdx and EndIdx, so it accepts
        /// them in either order.
        /// </summary>
        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;
        /// <summary>
        /// Wrapper class for "StartIdx" availibilty.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx { get { return _startIdx; } protected set { _startIdx = value; } }

        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;
        /// <summary>
        /// Wrapper class for "EndIdx" availibilty.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx { get { return _endIdx; } protected set { _endIdx = value; } }

        private OutboxItemSearchOrderParamValueNode _orderParam;
        /// <summary>
        /// Wrapper class for "OrderParam" availibilty.
        /// </summary>
        public virtual OutboxItemSearchOrderParamValueNode OrderParam { get { return _orderParam; } protected set { _orderParam = value; } }

        private global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _getAuditFields;
        /// <summary>
        /// Wrapper class for "GetAuditFields" availibilty.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode GetAuditFields { get { return _getAuditFields; } protected set { _getAuditFields = value; } }
        /// <summary>
        /// The model is dirty when the base node is dirty or any child is dirty. Each child is
        /// null-checked because the protected setters can leave a field empty. For example, if only
        /// EndIdx was edited, the first three terms are false and the _endIdx term makes the whole
        /// result true.
        /// </summary>
        public override bool IsDirty => base.IsDirty
                || (this._outboxState != null && this._outboxState.IsDirty)
                || (this._startIdx != null && this._startIdx.IsDirty)
                || (this._endIdx != null && this._endIdx.IsDirty)
                || (this._orderParam != null && this._orderParam.IsDirty)
                || (this._getAuditFields != null && this._getAuditFields.IsDirty)
                ;
        #endregion
        #region Constructors
        /// <summary>
        /// Each child is set through its property and then passed to AddChildNode, so the field
        /// that IsDirty reads and the registered child are the same object.
        /// </summary>
        public OutboxItemSearchQueryParametersModelGenerated() : base()
        {
            this.OutboxState = new OutboxStateValueNode();
            this.AddChildNode(this.OutboxState);
            this.StartIdx = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.StartIdx);
            this.EndIdx = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.EndIdx);
            this.OrderParam = new OutboxItemSearchOrderParamValueNode();
            this.AddChildNode(this.OrderParam);
            this.GetAuditFields = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.GetAuditFields);
            // The validator is the concrete subclass, whose inherited OnValidate accepts every
            // node, so custom rules belong in that subclass.
            this.Validator = new OutboxItemSearchQueryParametersModelValidator();
        }
        #endregion
    }
    [Serializable]
    public abstract class OutboxItemSearchQueryParametersModelValidatorGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<OutboxItemSearchQueryParametersModel>
    {
        protected override bool OnValidate(OutboxItemSearchQueryParametersModel node)
        {
            // There are no generated rules, so the result is always true.
            bool valid = true;
            return valid;
        }
    }
    [Serializable]
    public abstract class OutboxItemSearchQueryParametersModelValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<OutboxItemSearchQueryParametersModel>
    {
        public OutboxItemSearchQueryParametersModelValueNodeGenerated() : base() { }
        public OutboxItemSearchQueryParametersModelValueNodeGenerated(OutboxItemSearchQueryParametersModel value) : base(value) { }
    }
    [Serializable]
    public abstract class OutboxItemSearchQueryParametersModelCollectionGenerated : global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<OutboxItemSearchQueryParametersModel> { }
    [Serializable]
    public abstract class OutboxItemSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<OutboxItemSearchQueryParametersModelValueNode, OutboxItemSearchQueryParametersModel>
    {
    }
}
