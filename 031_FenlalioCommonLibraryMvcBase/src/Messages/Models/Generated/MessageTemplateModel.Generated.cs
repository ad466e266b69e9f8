/*
 * Defines the message template entity model as a tree of value nodes: name, description,
 * multi-language body, company code, message type, activation state and default language. The
 * constructor creates each node, registers it as a child and attaches the template validator. The
 * dirty check and the copy method both read those nodes, so they depend on the constructor having
 * run. Copying builds a concrete template model that carries over every field value and the Id. It
 * can also turn the copy into a new entity with a random Id.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated {
    [Serializable]
    public abstract class MessageTemplateModelGenerated : MVCEntityModelBase
    {
        private StringValueNode _name;
        private StringValueNode _description;
        private MultiLanguageStringValueNode _body;
        private StringValueNode _companyCode;
        private MessageTypeValueNode _type;
        private BaseStateValueNode _activationState;
		private StringValueNode _defaultLanguage;
        public virtual StringValueNode Name { get => _name; protected set => _name = value; }
        public virtual StringValueNode Description { get => _description; protected set => _description = value; }
        public virtual MultiLanguageStringValueNode Body { get => _body; protected set => _body = value; }
        public virtual StringValueNode CompanyCode { get => _companyCode; protected set => _companyCode = value; }
        public virtual MessageTypeValueNode Type { get => _type; protected set => _type = value; }
        public virtual BaseStateValueNode ActivationState { get => _activationState; protected set => _activationState = value; }
        public virtual StringValueNode DefaultLanguage { get => _defaultLanguage; protected set => _defaultLanguage = value; }

        /// <summary>
        /// The model is dirty if the base model or any one of the seven field nodes reports a
        /// change. The fields are dereferenced directly, so a subclass that swaps a node through
        /// the protected setters must not leave it null.
        /// </summary>
        public override bool IsDirty {
            get {
                return base.IsDirty 
                || _name.IsDirty
                || _description.IsDirty
                || _body.IsDirty
                || _companyCode.IsDirty
                || _type.IsDirty
                || _activationState.IsDirty
                || _defaultLanguage.IsDirty;
            }
        }
        public MessageTemplateModelGenerated() : base() {
            Name = new StringValueNode();
            this.AddChildNode(Name);
            Description = new StringValueNode();
            this.AddChildNode(Description);
            Body = new MultiLanguageStringValueNode();
            this.AddChildNode(Body);
            CompanyCode = new StringValueNode();
            this.AddChildNode(CompanyCode);
            Type = new MessageTypeValueNode();
            this.AddChildNode(Type);
            ActivationState = new BaseStateValueNode();
            this.AddChildNode(ActivationState);
            DefaultLanguage = new StringValueNode();
            this.AddChildNode(DefaultLanguage);
            // The validator is assigned here, so a newly built template model checks its required
            // fields without any further setup.
            Validator = new MessageTemplateModelValidator();
        }
        public override object Clone()
        {
            return Clone(false);
        }
        /// <summary>
        /// Copies values rather than nodes into a fresh MessageTemplateModel. The copy's nodes come
        /// from its own constructor, so no node object is shared with this instance.
        /// </summary>
        public virtual MessageTemplateModel Clone(bool markAsNew)
        {
            MessageTemplateModel copy = new MessageTemplateModel();
			copy.Name.Value = Name.Value;
			copy.Description.Value = Description.Value;
			copy.Body.Value = Body.Value;
			copy.CompanyCode.Value = CompanyCode.Value;
			copy.Type.Value = Type.Value;
            copy.Id.Value = Id.Value;
			copy.ActivationState.Value = ActivationState.Value;
			copy.DefaultLanguage.Value = DefaultLanguage.Value;

            // With markAsNew, the copy is flagged as new and its Id is replaced by a random one,
            // so it no longer carries the Id copied above.
            if(markAsNew){
                copy.MarkNew();
                copy.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return copy;
        }
    }
}
