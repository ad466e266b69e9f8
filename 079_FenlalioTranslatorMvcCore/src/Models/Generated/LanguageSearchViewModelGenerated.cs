/*
 * Holds the abstract base of a language search view instance: two nullable enum settings for the
 * init action and perspective, plus eight value nodes. Those nodes cover the language list, single
 * and multiple selection, the search text and four Int32 counters. The constructor stores the two
 * enum arguments and names the node through a NodeIdentifier that points back at this instance. It
 * then creates and registers each value node and finally attaches a validator. IsDirty combines
 * the base flag with the flag of each of the eight nodes, while the two enum values take no part
 * in it.
 */
namespace Fenlalio.Translator.Mvc.Core.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.Translator.Mvc.Core.Models;
    
    
    /// <summary>
    /// This class encapsulates all the logic for the LanguageSearchViewModel model class.<para />
    /// The code inside this class should not be modified, instead add new code in all partial methods
    /// to allow for an easy upgrade of the surrounding template when new functionality is added or updated.
    /// </summary>
    [Serializable()]
    public abstract class LanguageSearchViewModelGenerated : MVCInstanceModelBase
    {
        
        #region Member variables
        /// <summary>
        /// Null means no init action was supplied; the InitAction getter replaces null with Single
        /// the first time it is read.
        /// </summary>
        private System.Nullable<LanguageSearchViewInitActionEnum> _initAction;
        /// <summary>
        /// Null means no perspective was supplied; unlike _initAction it stays null until the
        /// setter runs, because the getter only returns a default.
        /// </summary>
        private System.Nullable<LanguageSearchViewPerspectiveEnum> _enumCurrentPerspective;
        private LanguageSearchQueryQueryResultSetModelValueNodeCollectionValueNode _languages;
        private StringValueNode _selectedItem;
        private StringValueNodeCollection _selectedItems;
        private StringValueNode _searchInputText;
        private Int32ValueNode _startIndex;
        private Int32ValueNode _endIndex;
        private Int32ValueNode _pageNumber;
        private Int32ValueNode _currentPagingStyle;
        #endregion
        
        #region Property implementations
        public LanguageSearchViewInitActionEnum InitAction
        {
            get
            {
                // The default is written back, so after constructing with a null initAction the
                // first read stores Single and every later read returns that stored value until
                // the setter replaces it.
                if ((_initAction.HasValue == false))
                {
                    _initAction = LanguageSearchViewInitActionEnum.Single;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
        
        public LanguageSearchViewPerspectiveEnum CurrentPerspective
        {
            get
            {
                // There is no write-back here: with a null perspective each read returns Default
                // while the field stays null.
                if ((_enumCurrentPerspective.HasValue == false))
                {
                    return LanguageSearchViewPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
        #region Value node properties
        
        public virtual LanguageSearchQueryQueryResultSetModelValueNodeCollectionValueNode Languages
        {
            get
            {
                return _languages;
            }
            // Only the constructor calls AddChildNode for this node; a node assigned later through
            // the protected setter is not added by this class.
            protected set
            {
                _languages = value;
            }
        }
        
        public virtual StringValueNode SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            protected set
            {
                _selectedItem = value;
            }
        }
        
        public virtual StringValueNodeCollection SelectedItems
        {
            get
            {
                return _selectedItems;
            }
            protected set
            {
                _selectedItems = value;
            }
        }
        
        public virtual StringValueNode SearchInputText
        {
            get
            {
                return _searchInputText;
            }
            protected set
            {
                _searchInputText = value;
            }
        }
        
        public virtual Int32ValueNode StartIndex
        {
            get
            {
                return _startIndex;
            }
            protected set
            {
                _startIndex = value;
            }
        }
        
        public virtual Int32ValueNode EndIndex
        {
            get
            {
                return _endIndex;
            }
            protected set
            {
                _endIndex = value;
            }
        }
        
        public virtual Int32ValueNode PageNumber
        {
            get
            {
                return _pageNumber;
            }
            protected set
            {
                _pageNumber = value;
            }
        }
        
        public virtual Int32ValueNode CurrentPagingStyle
        {
            get
            {
                return _currentPagingStyle;
            }
            protected set
            {
                _currentPagingStyle = value;
            }
        }
        #endregion
        #endregion
        
        #region Create defaults method implementation
        public LanguageSearchViewModelGenerated(Nullable<LanguageSearchViewInitActionEnum> initAction, Nullable<LanguageSearchViewPerspectiveEnum> initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // The identifier carries a fixed name and an Owner reference back to this instance,
            // and it is set before any child node is added.
            NodeIdentifier nodeIdentifierResult2 = new NodeIdentifier();
            nodeIdentifierResult2.Name = "LanguageSearchViewModel";
            nodeIdentifierResult2.Owner = this;
            NodeId = nodeIdentifierResult2;
            // Child nodes are created and registered one at a time, Languages first and
            // CurrentPagingStyle last; the validator is assigned only after all eight exist.
            this.Languages = new LanguageSearchQueryQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(this.Languages);
            this.SelectedItem = new StringValueNode();
            AddChildNode(this.SelectedItem);
            this.SelectedItems = new StringValueNodeCollection();
            AddChildNode(this.SelectedItems);
            this.SearchInputText = new StringValueNode();
            AddChildNode(this.SearchInputText);
            this.StartIndex = new Int32ValueNode();
            AddChildNode(this.StartIndex);
            this.EndIndex = new Int32ValueNode();
            AddChildNode(this.EndIndex);
            this.PageNumber = new Int32ValueNode();
            AddChildNode(this.PageNumber);
            this.CurrentPagingStyle = new Int32ValueNode();
            AddChildNode(this.CurrentPagingStyle);
            this.Validator = new LanguageSearchViewModelValidator();
        }
        #endregion
        
        #region Dirty marking methods
        public override bool IsDirty
        {
            get
            {
                // Evaluation stops at the first true term, so a change in SelectedItems skips the
                // four Int32 nodes after it; InitAction and CurrentPerspective are not read by
                // this property.
                return base.IsDirty || this.Languages.IsDirty || this.SelectedItem.IsDirty || this.SelectedItems.IsDirty || this.SearchInputText.IsDirty || this.StartIndex.IsDirty || this.EndIndex.IsDirty || this.PageNumber.IsDirty || this.CurrentPagingStyle.IsDirty;
            }
        }
        #endregion
    }
}
