/*
 * Keeps the state of a content-item edit screen as a tree of value nodes: the item to save, a
 * custom skin CSS string, a list of language strings and one selected language string. The
 * constructor stores the optional starting action and perspective, names the node, creates each
 * child and passes it to AddChildNode, then installs ContentItemEditModelValidator. IsDirty joins
 * the base flag with each child's flag. FillRequiredModelAttributes marks four fields of the saved
 * item as required, but only once that item has a value.
 */
using System;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using CommonLib = Fenlalio.CommonLibrary.Common;





namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    public abstract class ContentItemEditModelGenerated : MVCInstanceModelBase

    {
		private ContentItemEditInitActionEnum? _initAction;
		public ContentItemEditInitActionEnum InitAction
		{
			get
			{
				// A null action, for example from a null constructor argument, becomes Create and
				// is written back to the field, so later reads skip this branch.
				if (!_initAction.HasValue)
				{
					//Default value
					_initAction = ContentItemEditInitActionEnum.Create;
				}

				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

		private ContentItemEditPerspectiveEnum? _enumCurrentPerspective = null;
        public ContentItemEditPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, a null perspective reads as Default on each call without the
                // default being stored.
                if (_enumCurrentPerspective == null)
                {
                    // Default value
                    return ContentItemEditPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }

            set
            {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>        
		/// ContentItemtoSave
        /// </summary>        
		private ContentItemModelValueNode _contentItemtoSave;
		public virtual ContentItemModelValueNode ContentItemtoSave
        {
            get
            {
                return _contentItemtoSave;
            }

            // This setter only assigns the field, so a node set here after construction is not
            // passed to AddChildNode. IsDirty and FillRequiredModelAttributes dereference this
            // field, so null must not be set.
            protected set
            {
                _contentItemtoSave = value;
            }

        }
        /// <summary>        
		/// CustomSkinCss
        /// </summary>        
		private StringValueNode _customSkinCss;
		public virtual StringValueNode CustomSkinCss
        {
            get
            {
                return _customSkinCss;
            }

            protected set
            {
                _customSkinCss = value;
            }

        }
        /// <summary>        
		/// MultiLanguages
        /// </summary>        
		private StringValueNodeCollection _multiLanguages;
		public virtual StringValueNodeCollection MultiLanguages
        {
            get
            {
                return _multiLanguages;
            }

            protected set
            {
                _multiLanguages = value;
            }

        }
        /// <summary>        
		/// MultiLanguageSelected
        /// </summary>        
		private StringValueNode _multiLanguageSelected;
		public virtual StringValueNode MultiLanguageSelected
        {
            get
            {
                return _multiLanguageSelected;
            }

            protected set
            {
                _multiLanguageSelected = value;
            }

        }
        /// <summary>
        /// Null arguments are stored as they are and resolved lazily by the InitAction and
        /// CurrentPerspective getters.
        /// </summary>
        public ContentItemEditModelGenerated(ContentItemEditInitActionEnum? initAction, ContentItemEditPerspectiveEnum? initPerspective)
        {
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;

			this.NodeId = new NodeIdentifier() { Name = "ContentItemEditModel", Owner = this };

            
            // Each property is set before AddChildNode reads it back. Children are added in the
            // order ContentItemtoSave, CustomSkinCss, MultiLanguages, MultiLanguageSelected.
            ContentItemtoSave = new ContentItemModelValueNode() ;
            this.AddChildNode(ContentItemtoSave);
            
            CustomSkinCss = new StringValueNode() ;
            this.AddChildNode(CustomSkinCss);
            
            MultiLanguages = new StringValueNodeCollection() ;
            this.AddChildNode(MultiLanguages);
            
            MultiLanguageSelected = new StringValueNode() ;
            this.AddChildNode(MultiLanguageSelected);
            this.Validator = new ContentItemEditModelValidator();



        }

        /// <summary>
        /// The || chain stops at the first dirty source, checking the base first. For example, a
        /// changed CustomSkinCss means MultiLanguages and MultiLanguageSelected are never checked.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
						|| _contentItemtoSave.IsDirty
						|| _customSkinCss.IsDirty
						|| _multiLanguages.IsDirty
						|| _multiLanguageSelected.IsDirty;
            }
        }

        /// <summary>
        /// Gives the Name, Description, Code and HTMLCode fields of the saved item a wrapper whose
        /// delegate returns true. The HasValue test before each one means an empty
        /// ContentItemtoSave leaves all four fields untouched.
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
            if (ContentItemtoSave.HasValue)
            {
                ContentItemtoSave.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }

            if (ContentItemtoSave.HasValue)
            {
                ContentItemtoSave.Value.Description.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }

            if (ContentItemtoSave.HasValue)
            {
                ContentItemtoSave.Value.Code.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }

            if (ContentItemtoSave.HasValue)
            {
                ContentItemtoSave.Value.HTMLCode.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            }
        }
    }
}
