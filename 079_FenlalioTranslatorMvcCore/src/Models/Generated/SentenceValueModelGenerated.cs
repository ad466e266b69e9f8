using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc.Core.Models;

using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    /// <summary>
    /// Generated base of the SentenceValueModel.
    /// </summary>
    [Serializable]
    public abstract class SentenceValueModelGenerated : MVCEntityModelBase
	{
        /// <summary>
        /// Each child is built and registered with the tree before the validator is set; IsDirty
        /// and Clone depend on all four being present.
        /// </summary>
        public SentenceValueModelGenerated()
        {
            this.Value = new StringValueNode();
	        this.AddChildNode(this.Value);
	        this.CreatedFromImport = new BooleanValueNode();
	        this.AddChildNode(this.CreatedFromImport);
	        this.LanguageId = new Int64ValueNode();
	        this.AddChildNode(this.LanguageId);
	        this.SentenceId = new Int64ValueNode();
	        this.AddChildNode(this.SentenceId);
            
            this.Validator = (INodeValidator)new SentenceValueModelValidator();
        }

        /// <summary>
        /// Makes a structural duplicate of this node and all its child nodes.
        /// </summary>
        public override object Clone()
        {
            // A plain clone keeps the same Id and is not marked as new.
            return this.Clone(false);
        }

        /// <summary>
        /// Makes a structural duplicate of this node and all its child nodes.
        /// </summary>
        public virtual SentenceValueModel Clone(bool markAsNew)
        {
            // Only the stored values are copied into new child nodes, so the clone shares no node
            // instances with this model.
            SentenceValueModel clone = new SentenceValueModel();
            clone.Value.Value = this.Value.Value;
            clone.CreatedFromImport.Value = this.CreatedFromImport.Value;
            // The Id is copied first so that a plain clone refers to the same entity.
            clone.Id.Value = base.Id.Value;
            clone.LanguageId.Value = this.LanguageId.Value;
            clone.SentenceId.Value = this.SentenceId.Value;
            // A clone marked as new gets a fresh random Id and new state, so it can be saved as a
            // separate entity.
            if(markAsNew)
            {
                clone.MarkNew();
                clone.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return clone;
        }

        #region ChildNodes

        private StringValueNode _value = null;

        /// <summary>
        /// Gets or sets the value of 'Value'.
        /// </summary>
        public virtual StringValueNode Value
	    {
		    get
		    {
			    return this._value;
		    }
            protected set
		    {
			    this._value = value;
		    }
	    }

        private BooleanValueNode _createdFromImport = null;

        /// <summary>
        /// Gets or sets the value of 'CreatedFromImport'.
        /// </summary>
        public virtual BooleanValueNode CreatedFromImport
	    {
		    get
		    {
			    return this._createdFromImport;
		    }
            protected set
		    {
			    this._createdFromImport = value;
		    }
	    }

        private Int64ValueNode _languageId = null;

        /// <summary>
        /// Gets or sets the value of 'LanguageId'.
        /// </summary>
        public virtual Int64ValueNode LanguageId
	    {
		    get
		    {
			    return this._languageId;
		    }
            protected set
		    {
			    this._languageId = value;
		    }
	    }

        private Int64ValueNode _sentenceId = null;

        /// <summary>
        /// Gets or sets the value of 'SentenceId'.
        /// </summary>
        public virtual Int64ValueNode SentenceId
	    {
		    get
		    {
			    return this._sentenceId;
		    }
            protected set
		    {
			    this._sentenceId = value;
		    }
	    }

        #endregion

        #region State methods

        /// <summary>
        /// Dirty when the base entity state or any of the four value children has changed; a new
        /// child field must be added here.
        /// </summary>
        public override bool IsDirty
        {
            get 
	        {
                return 
                base.IsDirty
                || this._value.IsDirty
                || this._createdFromImport.IsDirty
                || this._languageId.IsDirty
                || this._sentenceId.IsDirty;
	        }
        }

        #endregion
    }

    [Serializable]
    public abstract class SentenceValueModelValidatorGenerated : NodeValidator<SentenceValueModel>
	{
		/// <summary>
		/// Passes every node; custom rules belong in the derived SentenceValueModelValidator.
		/// </summary>
		protected override bool OnValidate(SentenceValueModel node)
        {
            bool result = true;
            
            return result;
        }
	}

    /// <summary>
    /// Strongly-typed ValueNode wrapper for type SentenceValueModel.
    /// </summary>
    [Serializable]
    public abstract class SentenceValueModelValueNodeGenerated : MVCEntityModelValueNodeBase<SentenceValueModel>
    {
        /// <summary>
        /// Initializes an empty instance of the SentenceValueModelValueNode class.
        /// </summary>
        public SentenceValueModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Initializes an instance of the SentenceValueModelValueNode class, wrapping the provided value.
        /// </summary>
        public SentenceValueModelValueNodeGenerated(SentenceValueModel value)
            : base(value)
        {
        }

    }

    /// <summary>
    /// A collection of instances of type SentenceValueModel contained in a ModelNode environment
    /// </summary>
    [Serializable]
    public abstract class SentenceValueModelCollectionGenerated : NodeBase<SentenceValueModel>
    {
    }

    /// <summary>
    /// A ValueNode-based collection of Fenlalio.Translator.Mvc.Core.Models.SentenceValueModel instances
    /// </summary>
    [Serializable]
    public abstract class SentenceValueModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<SentenceValueModelValueNode,SentenceValueModel>
    {
    }
}
