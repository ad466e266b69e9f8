/*
 * Builds the abstract base of the sentence-group management screen model as a tree of value nodes.
 * It also declares thin abstract bases for that model's validator, value-node wrapper and
 * collections. The constructor stores the requested init action and perspective and names the root
 * node. It then creates each child node (search criteria, result sets, paging values, folder and
 * type lists, custom query rows and columns), attaches each with AddChildNode, and assigns a
 * validator last. IsDirty reports a change if the base or any of the fourteen children is dirty,
 * so the constructor and IsDirty must list the same children. Child properties have protected
 * setters, so only this class and its subclasses can replace a node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.SOA;
using System.Xml.Serialization;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated 
{
    /// <summary>
    /// Root model of the management screen. It is abstract and is instantiated through
    /// SentenceGroupManagementModel, whose constructor only forwards both nullable arguments here.
    /// </summary>
    [Serializable]
    public abstract class SentenceGroupManagementModelGenerated : MVCInstanceModelBase
    {
        #region | Public Properties |

        /// <summary>
        /// Null means no init action was chosen; the getter turns that into Index the first time it
        /// is read.
        /// </summary>
        private Fenlalio.Translator.Mvc.Core.Models.SentenceGroupManagementInitActionEnum? _initAction = null;
        /// <summary>
        /// Gets or sets the init action that will result in the initial loading status for this model
        /// </summary>
        public Fenlalio.Translator.Mvc.Core.Models.SentenceGroupManagementInitActionEnum InitAction
        {
            get
            {
                // Writes the Index default back into the field, so after the first read the field
                // is no longer null. Passing null to the constructor therefore yields Index rather
                // than an error.
                if (!_initAction.HasValue) _initAction = SentenceGroupManagementInitActionEnum.Index;
                return _initAction.Value;
            }
            // Setting a value replaces any default already cached by an earlier read.
            set { _initAction = value; }
        }

        /// <summary>
        /// Null means no perspective was chosen; unlike the init action, the default is never
        /// stored in this field.
        /// </summary>
        private Fenlalio.Translator.Mvc.Core.Models.SentenceGroupManagementPerspectiveEnum? _enumCurrentPerspective = null;
        /// <summary>
        /// Gets or sets the current perspective that defines the structure of the model.
        /// </summary>
        public Fenlalio.Translator.Mvc.Core.Models.SentenceGroupManagementPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Returns Default without assigning the field, so _enumCurrentPerspective stays
                // null until a perspective is set explicitly or passed to the constructor.
                if (!_enumCurrentPerspective.HasValue) return SentenceGroupManagementPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }
            set { _enumCurrentPerspective = value; }
        }

        /// <summary>
        /// Holds the collection of indexed search result sets. Outside code can change its contents
        /// but cannot replace the node, because the setter is protected.
        /// </summary>
        private Fenlalio.Translator.Mvc.Core.Models.SentenceGroupIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        /// <summary>
        /// Gets or sets the matching result.
        /// </summary>        
        public virtual Fenlalio.Translator.Mvc.Core.Models.SentenceGroupIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
            get { return _matchingResult; }
            protected set { _matchingResult = value; }
        }

        /// <summary>
        /// Search parameters for the indexed query, attached as a child so that their edits count
        /// toward IsDirty.
        /// </summary>
        private Fenlalio.Translator.Mvc.Core.Models.SentenceGroupIndexedSearchQueryParametersModelValueNode _searchCriteria;
        /// <summary>
        /// Gets or sets the search criteria.
        /// </summary>        
        public virtual Fenlalio.Translator.Mvc.Core.Models.SentenceGroupIndexedSearchQueryParametersModelValueNode SearchCriteria
        {
            get { return _searchCriteria; }
            protected set { _searchCriteria = value; }
        }

        /// <summary>
        /// DisplayAdvancedParams and SearchExecuted are plain boolean nodes, and each starts as a
        /// freshly constructed node from the constructor.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _displayAdvancedParams;
        /// <summary>
        /// Gets or sets the display advanced params.
        /// </summary>        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DisplayAdvancedParams
        {
            get { return _displayAdvancedParams; }
            protected set { _displayAdvancedParams = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _searchExecuted;
        /// <summary>
        /// Gets or sets the search executed.
        /// </summary>        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SearchExecuted
        {
            get { return _searchExecuted; }
            protected set { _searchExecuted = value; }
        }

        /// <summary>
        /// PageNumber, StartIndex, EndIndex and CurrentPagingStyle are separate Int32 nodes.
        /// Nothing in this class ties them to each other or to MatchingResult, so code that pages
        /// the results has to update them together.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _pageNumber;
        /// <summary>
        /// Gets or sets the page number.
        /// </summary>        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode PageNumber
        {
            get { return _pageNumber; }
            protected set { _pageNumber = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _startIndex;
        /// <summary>
        /// Gets or sets the start index.
        /// </summary>        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode StartIndex
        {
            get { return _startIndex; }
            protected set { _startIndex = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _endIndex;
        /// <summary>
        /// Gets or sets the end index.
        /// </summary>        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode EndIndex
        {
            get { return _endIndex; }
            protected set { _endIndex = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _currentPagingStyle;
        /// <summary>
        /// Gets or sets the current paging style.
        /// </summary>        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CurrentPagingStyle
        {
            get { return _currentPagingStyle; }
            protected set { _currentPagingStyle = value; }
        }

        /// <summary>
        /// CustomSearchMode is tracked like the other flags. Its value does not decide which result
        /// properties exist, because the constructor always creates all of them.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _customSearchMode;
        /// <summary>
        /// Gets or sets the custom search mode.
        /// </summary>        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CustomSearchMode
        {
            get { return _customSearchMode; }
            protected set { _customSearchMode = value; }
        }

        /// <summary>
        /// SelectedFolder is a single folder node, while ExtraFolders below is a collection node of
        /// folders; both types come from the common MvcBase models.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder;
        /// <summary>
        /// Gets or sets the selected folder.
        /// </summary>        
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder
        {
            get { return _selectedFolder; }
            protected set { _selectedFolder = value; }
        }

        /// <summary>
        /// This is a SentenceGroupTypeValueNodeCollection, not a ...CollectionValueNode like the
        /// result and folder lists around it.
        /// </summary>
        private Fenlalio.Translator.Mvc.Core.Models.SentenceGroupTypeValueNodeCollection _sentenceGroupTypes;
        /// <summary>
        /// Gets or sets the sentence group type list.
        /// </summary>        
        public virtual Fenlalio.Translator.Mvc.Core.Models.SentenceGroupTypeValueNodeCollection SentenceGroupTypes
        {
            get { return _sentenceGroupTypes; }
            protected set { _sentenceGroupTypes = value; }
        }

        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders;
        /// <summary>
        /// Gets or sets the extra folders.
        /// </summary>        
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders
        {
            get { return _extraFolders; }
            protected set { _extraFolders = value; }
        }

        /// <summary>
        /// CustomQueryResult holds query-builder row nodes and CustomQueryColumns holds column
        /// nodes; both are created empty by the constructor.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        /// <summary>
        /// Gets or sets the custom query result.
        /// </summary>        
        public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
        {
            get { return _customQueryResult; }
            protected set { _customQueryResult = value; }
        }

        private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
        /// <summary>
        /// Gets or sets the custom query columns.
        /// </summary>        
        public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
        {
            get { return _customQueryColumns; }
            protected set { _customQueryColumns = value; }
        }
        #endregion

        #region | Constructor |
        /// <summary>
        /// Default constructor
        /// </summary>
        public SentenceGroupManagementModelGenerated(SentenceGroupManagementInitActionEnum? initAction, SentenceGroupManagementPerspectiveEnum? initPerspective) : base()
        {
            // Stores the nullable arguments as given; the property getters supply Index or Default
            // when either is null.
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;

            // Set node identifier
            var nodeIdentifier = new NodeIdentifier();
            // Gives the root node its name and makes this model the owner of its identifier.
            nodeIdentifier.Name = "SentenceGroupManagementModel";
            nodeIdentifier.Owner = this;
            this.NodeId = nodeIdentifier;
            // Each child is created through its property setter and then attached with
            // AddChildNode. A new child must be created and attached here and also added to the
            // IsDirty chain.
            MatchingResult = new SentenceGroupIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(MatchingResult);
            SearchCriteria = new SentenceGroupIndexedSearchQueryParametersModelValueNode();
            this.AddChildNode(SearchCriteria);
            DisplayAdvancedParams = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(DisplayAdvancedParams);
            SearchExecuted = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(SearchExecuted);
            PageNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(PageNumber);
            StartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(StartIndex);
            EndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(EndIndex);
            CurrentPagingStyle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(CurrentPagingStyle);
            CustomSearchMode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(CustomSearchMode);
            SelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
            this.AddChildNode(SelectedFolder);
            SentenceGroupTypes = new Fenlalio.Translator.Mvc.Core.Models.SentenceGroupTypeValueNodeCollection();
            this.AddChildNode(SentenceGroupTypes);
            ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(ExtraFolders);
            CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(CustomQueryResult);
            CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(CustomQueryColumns);
            // The validator is assigned after every child exists.
            // SentenceGroupManagementModelValidator adds nothing to its base, whose OnValidate
            // accepts every node.
            Validator = new SentenceGroupManagementModelValidator();
        }

        #endregion

        #region | IsDirty |
        /// <summary>
        /// Dirty indicator for this model
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Reads each child field directly and stops at the first dirty source. For
                // example, if only PageNumber changed, base.IsDirty and the first four children
                // are false, and the chain returns true at _pageNumber without reading the rest.
                return
                    // Base value
                    base.IsDirty || _matchingResult.IsDirty || _searchCriteria.IsDirty || _displayAdvancedParams.IsDirty || _searchExecuted.IsDirty ||
                    _pageNumber.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _currentPagingStyle.IsDirty || _customSearchMode.IsDirty || _selectedFolder.IsDirty ||
                    _sentenceGroupTypes.IsDirty || _extraFolders.IsDirty || _customQueryResult.IsDirty || _customQueryColumns.IsDirty;
            }
        }
        #endregion
    }

    /// <summary>
    /// Validator object for SentenceGroupManagementModel
    /// </summary>
    [Serializable]
    public abstract class SentenceGroupManagementModelValidatorGenerated : NodeValidator<SentenceGroupManagementModel>
    {
        /// <summary>
        /// Validates SentenceGroupManagementModel
        /// </summary>
        protected override bool OnValidate(SentenceGroupManagementModel node)
        {
            // No rule is checked: valid starts true and is returned unchanged, so OnValidate
            // returns true for any node passed in.
            bool valid = true;
            return valid;
        }
    }
    
    /// <summary>
    /// 
    /// </summary>
    [Serializable]
    public abstract class SentenceGroupManagementModelValueNodeGenerated : MVCModelValueNodeBase<SentenceGroupManagementModel>
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public SentenceGroupManagementModelValueNodeGenerated() : base() {}

        /// <summary>
        /// Constructor with underlying value
        /// </summary>
        public SentenceGroupManagementModelValueNodeGenerated(SentenceGroupManagementModel value) : base(value) {}
    }

    /// <summary>
    /// 
    /// </summary>
    [Serializable]
    public abstract class SentenceGroupManagementModelCollectionGenerated : NodeBase<SentenceGroupManagementModel>
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        protected SentenceGroupManagementModelCollectionGenerated() : base() {}
    }
    
    /// <summary>
    /// 
    /// </summary>
    [Serializable]
    public abstract class SentenceGroupManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SentenceGroupManagementModelValueNode, SentenceGroupManagementModel>
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        protected SentenceGroupManagementModelValueNodeCollectionValueNodeGenerated() : base() { }
    }

}
