/*
 * Holds one row of a message template search result as a tree of typed value nodes: id, company
 * code, name, description, message type, version date and activation state. The constructor
 * creates each node, adds it as a child of the model and then attaches the concrete validator, and
 * IsDirty is true when the base model or any field node has changed. The accompanying abstract
 * classes wrap a row as a value node, a node collection and a collection of value nodes, each
 * completed by an empty concrete subclass in Messages.Models.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    [Serializable]
    public abstract class MessageTemplateIndexedSearchQueryResultSetModelGenerated : MVCModelBase
    {

        /// <summary>
        /// Field nodes are created once in the constructor and read by IsDirty without null checks,
        /// so replacing one with null through a protected setter makes IsDirty throw.
        /// </summary>
        private Int64ValueNode _id;

        private StringValueNode _companyCode;

        private StringValueNode _name;

        private StringValueNode _description;

        private MessageTypeValueNode _type;

        /// <summary>
        /// VersionDate and ActivationState have no counterpart among the search parameters, while
        /// the parameters' OwnedOnly flag, index range and sort order have none here.
        /// </summary>
        private DateTimeValueNode _versionDate;

        private BaseStateValueNode _activationState;

        public virtual Int64ValueNode Id
        {
            get { return _id; }
            protected set { _id = value; }
        }

        public virtual StringValueNode CompanyCode
        {
            get { return _companyCode; }
            protected set { _companyCode = value; }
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

        public virtual DateTimeValueNode VersionDate
        {
            get { return _versionDate; }
            protected set { _versionDate = value; }
        }

        public virtual BaseStateValueNode ActivationState
        {
            get { return _activationState; }
            protected set { _activationState = value; }
        }

        /// <summary>
        /// With only VersionDate changed, every earlier node reports clean and the chain reaches
        /// VersionDate and returns true.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _id.IsDirty || _companyCode.IsDirty || _name.IsDirty || _description.IsDirty || _type.IsDirty || _versionDate.IsDirty || _activationState.IsDirty;
            }
        }

        /// <summary>
        /// Each property is set before it is passed to AddChildNode, so the child list receives the
        /// new node rather than null; reordering a pair would break that.
        /// </summary>
        public MessageTemplateIndexedSearchQueryResultSetModelGenerated() : base()
        {
            this.Id = new Int64ValueNode();
            this.AddChildNode(this.Id);
            this.CompanyCode = new StringValueNode();
            this.AddChildNode(this.CompanyCode);
            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
            this.Description = new StringValueNode();
            this.AddChildNode(this.Description);
            this.Type = new MessageTypeValueNode();
            this.AddChildNode(this.Type);
            this.VersionDate = new DateTimeValueNode();
            this.AddChildNode(this.VersionDate);
            this.ActivationState = new BaseStateValueNode();
            this.AddChildNode(this.ActivationState);
            this.Validator = new MessageTemplateIndexedSearchQueryResultSetModelValidator();
        }
    }
    
    [Serializable]
    public abstract class MessageTemplateIndexedSearchQueryResultSetModelValidatorGenerated : NodeValidator<MessageTemplateIndexedSearchQueryResultSetModel>
    {
        /// <summary>
        /// Accepts every row, null included, because the argument is never read.
        /// </summary>
        protected override bool OnValidate(MessageTemplateIndexedSearchQueryResultSetModel node)
        {
            bool returnValue = true;
            return returnValue;
        }
    }
    
    [Serializable]
    public abstract class MessageTemplateIndexedSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<MessageTemplateIndexedSearchQueryResultSetModel>
    {
        /// <summary>
        /// Both constructors defer to the base value node, either empty or wrapping an existing
        /// row.
        /// </summary>
        public MessageTemplateIndexedSearchQueryResultSetModelValueNodeGenerated() : base() { }

        public MessageTemplateIndexedSearchQueryResultSetModelValueNodeGenerated(MessageTemplateIndexedSearchQueryResultSetModel value) : base(value) { }
    }
    
    [Serializable]
    public abstract class MessageTemplateIndexedSearchQueryResultSetModelCollectionGenerated : NodeBase<MessageTemplateIndexedSearchQueryResultSetModel>
    {
    }
    
    [Serializable]
    public abstract class MessageTemplateIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<MessageTemplateIndexedSearchQueryResultSetModelValueNode, MessageTemplateIndexedSearchQueryResultSetModel>
    {
    }
}
