/*
 * Groups six typed value nodes (an Int64 Id, three strings, a message-type node and a DateTime
 * node) into one tree model built like the parameters model. The constructor creates and registers
 * each node and attaches a validator, and IsDirty checks the same backing fields. The validator
 * accepts every node, and the wrapper and collection types bind the model to the tree library's
 * generic bases.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    /// <summary>
    /// Same pattern as the parameters model: virtual getters, protected setters, and backing fields
    /// that IsDirty reads directly.
    /// </summary>
    [Serializable]
    abstract public class MessageTemplateSearchQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
        virtual public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id { get { return _id; } protected set { _id = value; } }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyCode;
        virtual public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyCode { get { return _companyCode; } protected set { _companyCode = value; } }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
        virtual public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name { get { return _name; } protected set { _name = value; } }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;
        virtual public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description { get { return _description; } protected set { _description = value; } }
        private MessageTypeValueNode _type;
        virtual public MessageTypeValueNode Type { get { return _type; } protected set { _type = value; } }
        /// <summary>
        /// VersionDate is the only DateTime node; nothing here sets or checks it beyond registering
        /// it and including it in IsDirty.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _versionDate;
        virtual public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode VersionDate { get { return _versionDate; } protected set { _versionDate = value; } }

        /// <summary>
        /// Stops at the first dirty term. For example, if only Name changed, the base, _id and
        /// _companyCode return false and _name returns true, so _description, _type and
        /// _versionDate are not read. A new field must be added here as well as in the constructor.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                    _id.IsDirty ||
                    _companyCode.IsDirty ||
                    _name.IsDirty ||
                    _description.IsDirty ||
                    _type.IsDirty ||
                    _versionDate.IsDirty;
            }
        }

        /// <summary>
        /// Every field is assigned before IsDirty can be read, and each property value is what goes
        /// to AddChildNode, so the tree child and the dirty-checked node are the same object.
        /// </summary>
        public MessageTemplateSearchQueryResultSetModelGenerated() {
            Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(Id);
            CompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(CompanyCode);
            Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Name);
            Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Description);
            Type = new MessageTypeValueNode();
            this.AddChildNode(Type);
            VersionDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(VersionDate);
            this.Validator = new MessageTemplateSearchQueryResultSetModelValidator();
        }
    }

    [Serializable]
    abstract public class MessageTemplateSearchQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<MessageTemplateSearchQueryResultSetModel>
    {
        /// <summary>
        /// Returns true for every node without reading it; the concrete
        /// MessageTemplateSearchQueryResultSetModelValidator adds no checks.
        /// </summary>
        protected override bool OnValidate(MessageTemplateSearchQueryResultSetModel node)
        {
            bool _valid = true;
            return _valid;
        }
    }

    /// <summary>
    /// Forwards both constructors to the base, one without arguments and one taking a result-set
    /// model.
    /// </summary>
    [Serializable]
    abstract public class MessageTemplateSearchQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<MessageTemplateSearchQueryResultSetModel>
    {
        public MessageTemplateSearchQueryResultSetModelValueNodeGenerated() : base() { }
        public MessageTemplateSearchQueryResultSetModelValueNodeGenerated(MessageTemplateSearchQueryResultSetModel value) : base(value) { }
    }

    [Serializable]
    abstract public class MessageTemplateSearchQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MessageTemplateSearchQueryResultSetModel>
    {
    }

    [Serializable]
    abstract public class MessageTemplateSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<MessageTemplateSearchQueryResultSetModelValueNode, MessageTemplateSearchQueryResultSetModel>
    {
    }
}
