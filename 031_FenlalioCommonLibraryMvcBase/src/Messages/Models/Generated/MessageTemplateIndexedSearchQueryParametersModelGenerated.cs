/*
 * Holds the criteria for a message template search as a tree of typed value nodes: company code,
 * an owned-only flag, name, description, message type, state, a start and end index, and a sort
 * order. The constructor creates one node per criterion, registers each as a child of the model,
 * then attaches the concrete validator. IsDirty reports a change when the base model or any
 * criterion node has changed. The other abstract classes wrap the model as a single value node, as
 * a node collection and as a collection of value nodes, and empty concrete subclasses in
 * Messages.Models complete each one.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    [Serializable]
    public abstract class MessageTemplateIndexedSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {

        /// <summary>
        /// Every criterion field is filled once by the constructor; IsDirty reads them all without
        /// null checks, so a subclass that sets one to null through its protected setter makes
        /// IsDirty throw.
        /// </summary>
        private StringValueNode _companyCode;

        private BooleanValueNode _ownedOnly;

        private StringValueNode _name;

        private StringValueNode _description;

        private MessageTypeValueNode _type;

        private BaseStateValueNode _state;

        /// <summary>
        /// StartIdx and EndIdx are plain 64-bit nodes; nothing here checks that they are set,
        /// ordered or non-negative, and the validator below accepts any pair.
        /// </summary>
        private Int64ValueNode _startIdx;

        private Int64ValueNode _endIdx;

        private MessageTemplateIndexedSearchOrderParamValueNode _orderParam;

        public virtual StringValueNode CompanyCode
        {
            get { return _companyCode; }
            protected set { _companyCode = value; }
        }

        public virtual BooleanValueNode OwnedOnly
        {
            get { return _ownedOnly; }
            protected set { _ownedOnly = value; }
        }

        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }

        public virtual StringValueNode Description
        {
            get { return _description; }
            protected set { _description = value; }
        }

        public virtual MessageTypeValueNode Type
        {
            get { return _type; }
            protected set { _type = value; }
        }

        public virtual BaseStateValueNode State
        {
            get { return _state; }
            protected set { _state = value; }
        }

        public virtual Int64ValueNode StartIdx
        {
            get { return _startIdx; }
            protected set { _startIdx = value; }
        }

        public virtual Int64ValueNode EndIdx
        {
            get { return _endIdx; }
            protected set { _endIdx = value; }
        }

        public virtual MessageTemplateIndexedSearchOrderParamValueNode OrderParam
        {
            get { return _orderParam; }
            protected set { _orderParam = value; }
        }

        /// <summary>
        /// The or-chain stops at the first dirty node, so with Name changed the later nodes are not
        /// read; the result is true if any one node changed since the base model last cleared its
        /// state.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _companyCode.IsDirty || _ownedOnly.IsDirty || _name.IsDirty || _description.IsDirty || _type.IsDirty || _state.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty;
            }
        }

        /// <summary>
        /// Each property is assigned before AddChildNode reads it back, so swapping a pair of lines
        /// would register null as a child. Nodes are added in declaration order, which is the order
        /// they appear among the child nodes.
        /// </summary>
        public MessageTemplateIndexedSearchQueryParametersModelGenerated() : base()
        {
            this.CompanyCode = new StringValueNode();
            this.AddChildNode(this.CompanyCode);
            this.OwnedOnly = new BooleanValueNode();
            this.AddChildNode(this.OwnedOnly);
            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
            this.Description = new StringValueNode();
            this.AddChildNode(this.Description);
            this.Type = new MessageTypeValueNode();
            this.AddChildNode(this.Type);
            this.State = new BaseStateValueNode();
            this.AddChildNode(this.State);
            this.StartIdx = new Int64ValueNode();
            this.AddChildNode(this.StartIdx);
            this.EndIdx = new Int64ValueNode();
            this.AddChildNode(this.EndIdx);
            this.OrderParam = new MessageTemplateIndexedSearchOrderParamValueNode();
            this.AddChildNode(this.OrderParam);
            // The validator is the concrete subclass, so any checks added there apply to this
            // model, while OnValidate below contributes none.
            this.Validator = new MessageTemplateIndexedSearchQueryParametersModelValidator();
        }
    }
    
    [Serializable]
    public abstract class MessageTemplateIndexedSearchQueryParametersModelValidatorGenerated : NodeValidator<MessageTemplateIndexedSearchQueryParametersModel>
    {
        /// <summary>
        /// Returns true for every node, including null, because it never reads the argument; this
        /// search model adds no rule of its own.
        /// </summary>
        protected override bool OnValidate(MessageTemplateIndexedSearchQueryParametersModel node)
        {
            bool returnValue = true;
            return returnValue;
        }
    }
    
    [Serializable]
    public abstract class MessageTemplateIndexedSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<MessageTemplateIndexedSearchQueryParametersModel>
    {
        /// <summary>
        /// Both constructors pass straight to the base value node, one empty and one wrapping an
        /// existing parameters model.
        /// </summary>
        public MessageTemplateIndexedSearchQueryParametersModelValueNodeGenerated() : base() { }

        public MessageTemplateIndexedSearchQueryParametersModelValueNodeGenerated(MessageTemplateIndexedSearchQueryParametersModel value) : base(value) { }
    }
    
    [Serializable]
    public abstract class MessageTemplateIndexedSearchQueryParametersModelCollectionGenerated : NodeBase<MessageTemplateIndexedSearchQueryParametersModel>
    {
    }
    
    /// <summary>
    /// The first type argument is the wrapper node kept in the collection and the second is the
    /// model each wrapper holds.
    /// </summary>
    [Serializable]
    public abstract class MessageTemplateIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<MessageTemplateIndexedSearchQueryParametersModelValueNode, MessageTemplateIndexedSearchQueryParametersModel>
    {
    }
}
