/*
 * Abstract bases behind the content item view model. The model keeps an init action and a current
 * perspective, both nullable until read, plus three child nodes: the content item to view, a list
 * of language strings and the selected language. The constructor stores the two options, names the
 * node, creates each child, registers it with AddChildNode and attaches the validator. Dirty state
 * combines the base flag with the flags of all three children. The remaining abstract classes fix
 * the generic bases for the value node, collection and collection value node types.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [global::System.Serializable]
    public abstract class ContentItemViewModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Null means "not chosen yet". The InitAction getter resolves this to a concrete value.
        /// </summary>
        private global::System.Nullable<global::Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemViewInitActionEnum> _initAction;
        public ContentItemViewInitActionEnum InitAction { 
		get{
		// The first read of an unset action writes View into the field, so later reads return View
		// even if nothing else sets it.
		if(!this._initAction.HasValue) {
		this._initAction = ContentItemViewInitActionEnum.View;
		}
		return this._initAction.Value;
		}
		 set{
			this._initAction = value;
		}
		 }
        private System.Collections.Generic.List<string> availableScreenCodes;
        private global::System.Nullable<global::Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemViewPerspectiveEnum> _enumCurrentPerspective = null;
        public ContentItemViewPerspectiveEnum CurrentPerspective { 
		get{
		// Unlike InitAction, an unset perspective is reported as Default without being stored, so
		// the field stays null until a setter or the constructor assigns it.
		if(!this._enumCurrentPerspective.HasValue) {
		return ContentItemViewPerspectiveEnum.Default;
		}
		return this._enumCurrentPerspective.Value;
		}
		 set{
			this._enumCurrentPerspective = value;
		}
		 }
        private ContentItemModelValueNode _contentItemtoView;
        public virtual ContentItemModelValueNode ContentItemtoView
        {
            get
            {
                return this._contentItemtoView;
            }
            protected set
            {
                this._contentItemtoView = value;
            }
        }
        private StringValueNodeCollection _multiLanguages;
        public virtual StringValueNodeCollection MultiLanguages
        {
            get
            {
                return this._multiLanguages;
            }
            protected set
            {
                this._multiLanguages = value;
            }
        }
        private StringValueNode _multiLanguageSelected;
        public virtual StringValueNode MultiLanguageSelected
        {
            get
            {
                return this._multiLanguageSelected;
            }
            protected set
            {
                this._multiLanguageSelected = value;
            }
        }
        public override bool IsDirty
        {
            get
            {
                // True if the base is dirty or any of the three child nodes created in the
                // constructor is dirty.
                return base.IsDirty || this._contentItemtoView.IsDirty || this._multiLanguages.IsDirty || this._multiLanguageSelected.IsDirty;
            }
        }
        public ContentItemViewModelGenerated(global::System.Nullable<global::Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemViewInitActionEnum> initAction
            , global::System.Nullable<global::Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemViewPerspectiveEnum> initPerspective)  : base()
        {
        	// Both options may be null here. They resolve on read, to View for the action and
        	// Default for the perspective.
        	this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;
            // The node identifier names this model and points back to it as owner.
            this.NodeId = new NodeIdentifier
            {
                Name = "ContentItemViewModel",
                Owner = this
            };
            // Each child is assigned first and then registered, so the dirty check and the node
            // tree see the same instances.
            this.ContentItemtoView = new ContentItemModelValueNode();
            this.AddChildNode(this.ContentItemtoView);
            this.MultiLanguages = new StringValueNodeCollection();
            this.AddChildNode(this.MultiLanguages);
            this.MultiLanguageSelected = new StringValueNode();
            this.AddChildNode(this.MultiLanguageSelected);
            this.Validator = new ContentItemViewModelValidator();
        }
    }

    [global::System.Serializable]
    public abstract class ContentItemViewModelValidatorGenerated : NodeValidator<ContentItemViewModel>
    {
        /// <summary>
        /// Has no rules: every ContentItemViewModel passes validation.
        /// </summary>
        protected override bool OnValidate(ContentItemViewModel node)
        {
            bool result = true;
            return result;
        }
    }


    [global::System.Serializable]
    public abstract class ContentItemViewModelValueNodeGenerated : MVCModelValueNodeBase<ContentItemViewModel>
    {
        public ContentItemViewModelValueNodeGenerated() : base()
        {
        }

        public ContentItemViewModelValueNodeGenerated(ContentItemViewModel value) : base(value)
        {
        }
    }

    [global::System.Serializable]
    public abstract class ContentItemViewModelCollectionGenerated : NodeBase<ContentItemViewModel>
    {
    }

    [global::System.Serializable]
    public abstract class ContentItemViewModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ContentItemViewModelValueNode, ContentItemViewModel>
    {
    }
}
