namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    using log4net;
    using log4net.Core;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    
    [Serializable()]
    public abstract partial class ContentItemModelGenerated : MVCEntityModelBase
    {
        
        /// <summary>
        /// Backing private field for the Name property
        /// </summary>
        [XmlIgnore()]
        [JsonIgnore()]
        private StringValueNode _name;

        /// <summary>
        /// Backing private field for the Description property
        /// </summary>
        [XmlIgnore()]
        [JsonIgnore()]
        private StringValueNode _description;

        /// <summary>
        /// Backing private field for the Code property
        /// </summary>
        [XmlIgnore()]
        [JsonIgnore()]
        private StringValueNode _code;

        /// <summary>
        /// Backing private field for the HTMLCode property
        /// </summary>
        [XmlIgnore()]
        [JsonIgnore()]
        private MultiLanguageStringValueNode _hTMLCode;

        /// <summary>
        /// Backing private field for the DefaultLanguage property
        /// </summary>
        [XmlIgnore()]
        [JsonIgnore()]
        private StringValueNode _defaultLanguage;
        
        /// <summary>
        /// Default model constructor
        /// </summary>
        public ContentItemModelGenerated()
        {
            // Each child node is created and registered through AddChildNode before use. IsDirty
            // and Clone dereference these nodes without a null check.
            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
            this.Description = new StringValueNode();
            this.AddChildNode(this.Description);
            this.Code = new StringValueNode();
            this.AddChildNode(this.Code);
            // HTMLCode is a multilingual node, unlike the other plain string nodes.
            this.HTMLCode = new MultiLanguageStringValueNode();
            this.AddChildNode(this.HTMLCode);
            this.DefaultLanguage = new StringValueNode();
            this.AddChildNode(this.DefaultLanguage);
            // The validator is assigned after the child nodes exist, because its rules inspect
            // Name, Description, Code and HTMLCode.
            this.Validator = new ContentItemModelValidator();
        }
        
        /// <summary>
        /// Gets or sets (read, write) node value property with name Name. Identifying position of the argument in the collection is Name
        /// </summary>
        [JsonProperty()]
        public virtual StringValueNode Name
        {
            get
            {
                return this._name;
            }
            protected set
            {
                this._name = value;
            }
        }
        
        /// <summary>
        /// Gets or sets (read, write) node value property with name Description. Identifying position of the argument in the collection is Description
        /// </summary>
        [JsonProperty()]
        public virtual StringValueNode Description
        {
            get
            {
                return this._description;
            }
            protected set
            {
                this._description = value;
            }
        }
        
        /// <summary>
        /// Gets or sets (read, write) node value property with name Code. Identifying position of the argument in the collection is Code
        /// </summary>
        [JsonProperty()]
        public virtual StringValueNode Code
        {
            get
            {
                return this._code;
            }
            protected set
            {
                this._code = value;
            }
        }
        
        /// <summary>
        /// Gets or sets (read, write) node value property with name HTMLCode. Identifying position of the argument in the collection is HTMLCode
        /// </summary>
        [JsonProperty()]
        public virtual MultiLanguageStringValueNode HTMLCode
        {
            get
            {
                return this._hTMLCode;
            }
            protected set
            {
                this._hTMLCode = value;
            }
        }
        
        /// <summary>
        /// Gets or sets (read, write) node value property with name DefaultLanguage. Identifying position of the argument in the collection is DefaultLanguage
        /// </summary>
        [JsonProperty()]
        public virtual StringValueNode DefaultLanguage
        {
            get
            {
                return this._defaultLanguage;
            }
            protected set
            {
                this._defaultLanguage = value;
            }
        }
        
        /// <summary>
        /// Determines if the node is dirty meaning its value has been changed or not up to date with the lock version
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Covers the base state plus the five child nodes. A new child node must also be
                // listed here to count toward IsDirty.
                return ((((((base.IsDirty || this._name.IsDirty) 
                    || this._description.IsDirty) 
                    || this._code.IsDirty) 
                    || this._hTMLCode.IsDirty) 
                    || this._defaultLanguage.IsDirty));
            }
        }

        /// <summary>
        /// Force reference to the same type
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // The parameterless Clone keeps the source Id and does not mark the copy as new.
            return this.Clone(false );
        }
        
        /// <summary>
        /// Clones an instance of the model
        /// </summary>
        /// <param name="markAsNew">The values of all value nodes are always copied. If set to true the new instance is marked new and
        /// a random new id is generated. If set to false it keeps the same Id as the clone source</param>
        /// <returns>The newly created node</returns>
        public virtual ContentItemModel Clone(bool markAsNew)
        {
            // Copies only the node values, not the dirty state of the source nodes, into a freshly
            // built model.
            ContentItemModel newNode = new ContentItemModel();
            newNode.Name.Value = this.Name.Value;
            newNode.Description.Value = this.Description.Value;
            newNode.Code.Value = this.Code.Value;
            newNode.HTMLCode.Value = this.HTMLCode.Value;
            // The Id is copied unconditionally. It is only replaced afterwards when markAsNew is
            // true.
            newNode.Id.Value = this.Id.Value;
            newNode.DefaultLanguage.Value = this.DefaultLanguage.Value;
            if (markAsNew)
            {
                // MarkNew runs before the Id is replaced, so the copy ends up both flagged new and
                // carrying a freshly generated random Id.
                newNode.MarkNew();
                // keep the values and generate a new random Id
                newNode.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return newNode;
        }
    }
    
    [Serializable()]
    public abstract partial class ContentItemModelValidatorGenerated : NodeValidator<ContentItemModel>
    {
        
        /// <summary>
        /// Each rule fires only when the node is in scope and its named rule is enabled in
        /// NodeValidationContext. Each failure records its own message, so several messages can be
        /// recorded in one call, and the result is false if any rule fails.
        /// </summary>
        protected override bool OnValidate(ContentItemModel node)
        {
            bool retVal = true;
            // The rule name "requiredName" must match the name that NodeValidationContext checks,
            // or the rule cannot be switched on or off by name.
            if (((NodeValidationContext.ShouldValidateNode(node.Name) 
                        && NodeValidationContext.ShouldValidateNodeRule(node.Name, "requiredName")) 
                        && (node.Name.HasValue == false)))
            {
                retVal = false;
                IValueWrapper<string> displayValue;
                string messageKey;
                displayValue = new StringValueWrapper("Name must be defined.");
                // The message key resolves the localized text. The literal string above is the
                // fallback display text.
                messageKey = "CommonLibrary.Common.ContentItem.ValidationMessages.Name.requiredName";
                List<object> tempValues = new List<object>();
                // A plain StringValueWrapper is never a StringFormatValueWrapper, so tempValues
                // stays empty for these messages.
                StringFormatValueWrapper tempWrapper = (displayValue as StringFormatValueWrapper);
                if ((tempWrapper != null))
                {
                    tempWrapper.Values.ForEach(delegate(IValueWrapper<string> v)
                    {
                        tempValues.Add(new {
                            Key = string.Empty,
                            Contents = v.Value});
                    });
                }
                ValidationHelper.AddValidationErrorMessage(node.Name, ValidationMessagesTypeEnum.RequiredValidationRule, displayValue.Value, displayValue.Value, null, null, messageKey, tempValues);
            }
            if (((NodeValidationContext.ShouldValidateNode(node.Description) 
                        && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription")) 
                        && (node.Description.HasValue == false)))
            {
                retVal = false;
                IValueWrapper<string> displayValue;
                string messageKey;
                displayValue = new StringValueWrapper("Description must be defined.");
                messageKey = "CommonLibrary.Common.ContentItem.ValidationMessages.Description.requiredDescription";
                List<object> tempValues = new List<object>();
                StringFormatValueWrapper tempWrapper = (displayValue as StringFormatValueWrapper);
                if ((tempWrapper != null))
                {
                    tempWrapper.Values.ForEach(delegate(IValueWrapper<string> v)
                    {
                        tempValues.Add(new {
                            Key = string.Empty,
                            Contents = v.Value});
                    });
                }
                ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.RequiredValidationRule, displayValue.Value, displayValue.Value, null, null, messageKey, tempValues);
            }
            if (((NodeValidationContext.ShouldValidateNode(node.Code) 
                        && NodeValidationContext.ShouldValidateNodeRule(node.Code, "requiredCode")) 
                        && (node.Code.HasValue == false)))
            {
                retVal = false;
                IValueWrapper<string> displayValue;
                string messageKey;
                displayValue = new StringValueWrapper("Code must be defined.");
                messageKey = "CommonLibrary.Common.ContentItem.ValidationMessages.Code.requiredCode";
                List<object> tempValues = new List<object>();
                StringFormatValueWrapper tempWrapper = (displayValue as StringFormatValueWrapper);
                if ((tempWrapper != null))
                {
                    tempWrapper.Values.ForEach(delegate(IValueWrapper<string> v)
                    {
                        tempValues.Add(new {
                            Key = string.Empty,
                            Contents = v.Value});
                    });
                }
                ValidationHelper.AddValidationErrorMessage(node.Code, ValidationMessagesTypeEnum.RequiredValidationRule, displayValue.Value, displayValue.Value, null, null, messageKey, tempValues);
            }
            // HTMLCode is required, while DefaultLanguage has no rule and may be left empty.
            if (((NodeValidationContext.ShouldValidateNode(node.HTMLCode) 
                        && NodeValidationContext.ShouldValidateNodeRule(node.HTMLCode, "requiredHTMLCode")) 
                        && (node.HTMLCode.HasValue == false)))
            {
                retVal = false;
                IValueWrapper<string> displayValue;
                string messageKey;
                // The message refers to "Content Item Definition" rather than HTMLCode, so the
                // displayed field name differs from the property name.
                displayValue = new StringValueWrapper("Content Item Definition must be defined.");
                messageKey = "CommonLibrary.Common.ContentItem.ValidationMessages.HTMLCode.requiredHTMLCode";
                List<object> tempValues = new List<object>();
                StringFormatValueWrapper tempWrapper = (displayValue as StringFormatValueWrapper);
                if ((tempWrapper != null))
                {
                    tempWrapper.Values.ForEach(delegate(IValueWrapper<string> v)
                    {
                        tempValues.Add(new {
                            Key = string.Empty,
                            Contents = v.Value});
                    });
                }
                ValidationHelper.AddValidationErrorMessage(node.HTMLCode, ValidationMessagesTypeEnum.RequiredValidationRule, displayValue.Value, displayValue.Value, null, null, messageKey, tempValues);
            }
            return retVal;
        }
    }
    
    [Serializable()]
    public abstract partial class ContentItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<ContentItemModel>
    {
        
        public ContentItemModelValueNodeGenerated()
        {
        }
        
        public ContentItemModelValueNodeGenerated(ContentItemModel value) : 
                base(value)
        {
        }
    }
    
    [Serializable()]
    public abstract partial class ContentItemModelCollectionGenerated : NodeBase<ContentItemModel>
    {
    }
    
    [Serializable()]
    public abstract partial class ContentItemModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ContentItemModelValueNode, ContentItemModel>
    {
    }
}
