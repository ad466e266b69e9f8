/*
 * Holds the state of the document bulk-action screen as value nodes under one root model. These
 * cover the search criteria and matching rows, paging numbers, folder choices, classification
 * lookups, custom query rows and columns, selected documents and a sort order. The constructor
 * stores two optional starting enums and names the root node. It then creates each node and
 * registers it with AddChildNode, and installs the validator last. InitAction and
 * CurrentPerspective are plain enum properties outside the node tree, each with its own default
 * rule, and IsDirty reads only the base flag and the registered nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    /// <summary>
    /// The model that wraps the datasources and various search toggles for the document management screen.
    /// </summary>
    [Serializable]
	public abstract class DocumentManagementBulkActionModelGenerated : MVCInstanceModelBase
	{

        #region Private Fields

        /// <summary>
        /// Null means no action was supplied; the InitAction getter then substitutes Delete and
        /// stores it.
        /// </summary>
        private DocumentManagementBulkActionInitActionEnum? _initAction;
        /// <summary>
        /// Null means no perspective was supplied; the CurrentPerspective getter then reports
        /// Default without storing it. The constructor overwrites this initializer in every case.
        /// </summary>
        private DocumentManagementBulkActionPerspectiveEnum? _enumCurrentPerspective = null;

        private List<string> availableScreenCodes;
        /// <summary>
        /// Each node field from here down is created once in the constructor and registered as a
        /// child. IsDirty dereferences all of them without null checks.
        /// </summary>
        private DocumentIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        private DocumentIndexedSearchQueryParametersModelValueNode _searchCriteria;
        private BooleanValueNode _displayAdvancedParams;
        private BooleanValueNode _searchExecuted;
        private Int32ValueNode _pageNumber;
        private Int32ValueNode _startIndex;
        private Int32ValueNode _endIndex;
        private Int32ValueNode _currentPagingStyle;
        private BooleanValueNode _customSearchMode;
        private FolderModelValueNode _selectedFolder;
        private StringValueNode _docClassificationUIText;
        private KeyValuePairModelValueNodeCollectionValueNode _docClassificationUIAutoCompleteDatasource;
        private FolderModelValueNodeCollectionValueNode _extraFolders;
        private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
        private DocClassificationEntryModelValueNodeCollectionValueNode _docClassificationEntries;
        private Int64ValueNodeCollection _documentsSelected;
        private StringValueNode _resultListSortOrder;
        #endregion

        /// <summary>
        /// The default is lazy: the first read with no stored value writes Delete into the field,
        /// so the field is never null after a read. For example, if the model is constructed with
        /// null, InitAction returns Delete and _initAction now holds Delete.
        /// </summary>
        public DocumentManagementBulkActionInitActionEnum InitAction
        {
            get {
                if (!_initAction.HasValue)
                    _initAction = DocumentManagementBulkActionInitActionEnum.Delete;
                return _initAction.Value;
            }
            // The setter takes the non-nullable enum, so once a value is set it cannot be cleared
            // back to null through this property.
            set { _initAction = value; }
        }

        /// <summary>
        /// Unlike InitAction, this getter returns the default without storing it. The field stays
        /// null until the setter or a non-null constructor argument gives it a value.
        /// </summary>
        public DocumentManagementBulkActionPerspectiveEnum CurrentPerspective
        {
            get {
                if (!_enumCurrentPerspective.HasValue)
                    return DocumentManagementBulkActionPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }
            set { _enumCurrentPerspective = value; }
        }

        #region Public Properties
        /// <summary>
        /// The node-valued properties are virtual and have protected setters. Outside code edits
        /// values through the node objects, and only the class hierarchy can replace a node.
        /// </summary>
        public virtual DocumentIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
            get { return _matchingResult; }
            protected set { _matchingResult = value; }
        }

        public virtual DocumentIndexedSearchQueryParametersModelValueNode SearchCriteria
        {
            get { return _searchCriteria; }
            protected set { _searchCriteria = value; }
        }

        public virtual BooleanValueNode DisplayAdvancedParams
        {
            get { return _displayAdvancedParams; }
            protected set { _displayAdvancedParams = value; }
        }

        public virtual BooleanValueNode SearchExecuted
        {
            get { return _searchExecuted; }
            protected set { _searchExecuted = value; }
        }

        /// <summary>
        /// PageNumber, StartIndex, EndIndex and CurrentPagingStyle are independent Int32 nodes.
        /// Nothing in this class keeps them consistent with each other, so callers must update them
        /// together.
        /// </summary>
        public virtual Int32ValueNode PageNumber
        {
            get { return _pageNumber; }
            protected set { _pageNumber = value; }
        }

        public virtual Int32ValueNode StartIndex
        {
            get { return _startIndex; }
            protected set { _startIndex = value; }
        }

        public virtual Int32ValueNode EndIndex
        {
            get { return _endIndex; }
            protected set { _endIndex = value; }
        }

        public virtual Int32ValueNode CurrentPagingStyle
        {
            get { return _currentPagingStyle; }
            protected set { _currentPagingStyle = value; }
        }

        public virtual BooleanValueNode CustomSearchMode
        {
            get { return _customSearchMode; }
            protected set { _customSearchMode = value; }
        }

        public virtual FolderModelValueNode SelectedFolder
        {
            get { return _selectedFolder; }
            protected set { _selectedFolder = value; }
        }

        public virtual StringValueNode DocClassificationUIText
        {
            get { return _docClassificationUIText; }
            protected set { _docClassificationUIText = value; }
        }

        public virtual KeyValuePairModelValueNodeCollectionValueNode DocClassificationUIAutoCompleteDatasource
        {
            get { return _docClassificationUIAutoCompleteDatasource; }
            protected set { _docClassificationUIAutoCompleteDatasource = value; }
        }

        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders
        {
            get { return _extraFolders; }
            protected set { _extraFolders = value; }
        }

        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
        {
            get { return _customQueryResult; }
            protected set { _customQueryResult = value; }
        }

        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
        {
            get { return _customQueryColumns; }
            protected set { _customQueryColumns = value; }
        }

        public virtual DocClassificationEntryModelValueNodeCollectionValueNode DocClassificationEntries
        {
            get { return _docClassificationEntries; }
            protected set { _docClassificationEntries = value; }
        }

        /// <summary>
        /// Registered and checked in IsDirty like every other node here.
        /// </summary>
        public virtual Int64ValueNodeCollection DocumentsSelected
        {
            get { return _documentsSelected; }
            protected set { _documentsSelected = value; }
        }

        public virtual StringValueNode ResultListSortOrder
        {
            get { return _resultListSortOrder; }
            protected set { _resultListSortOrder = value; }
        }

		
		/// <summary>
		/// Evaluation short-circuits in field declaration order and stops at the first dirty
		/// source. InitAction, CurrentPerspective and availableScreenCodes are not consulted here,
		/// so a change to only those shows up only if base.IsDirty reflects it.
		/// </summary>
		public override bool IsDirty
		{
		    get
		    {
		        return base.IsDirty
		               || _matchingResult.IsDirty
		               || _searchCriteria.IsDirty
		               || _displayAdvancedParams.IsDirty
		               || _searchExecuted.IsDirty
		               || _pageNumber.IsDirty
		               || _startIndex.IsDirty
		               || _endIndex.IsDirty
		               || _currentPagingStyle.IsDirty
		               || _customSearchMode.IsDirty
		               || _selectedFolder.IsDirty
		               || _docClassificationUIText.IsDirty
		               || _docClassificationUIAutoCompleteDatasource.IsDirty
		               || _extraFolders.IsDirty
		               || _customQueryResult.IsDirty
		               || _customQueryColumns.IsDirty
		               || _docClassificationEntries.IsDirty
		               || _documentsSelected.IsDirty
		               || _resultListSortOrder.IsDirty;
		    }
		}
		#endregion

		/// <summary>
		/// Both arguments may be null, in which case the InitAction and CurrentPerspective getters
		/// supply the defaults. The concrete DocumentManagementBulkActionModel passes null for
		/// both, so it reads InitAction as Delete and CurrentPerspective as Default.
		/// </summary>
		public DocumentManagementBulkActionModelGenerated(DocumentManagementBulkActionInitActionEnum? initAction, 
														  DocumentManagementBulkActionPerspectiveEnum? initPerspective)
			:base()
		{	
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			
			// Identifies this instance as the root of the tree. The name is the concrete model's
			// type name, and Owner points back to this object.
			NodeIdentifier rootModelID = new NodeIdentifier();
            rootModelID.Name = "DocumentManagementBulkActionModel";
            rootModelID.Owner = this;
            NodeId = rootModelID;
            
			// Matching search rows are held as a collection of row value nodes, whose concrete
			// type adds nothing beyond its generated base.
			MatchingResult = new DocumentIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(MatchingResult);

            // The search parameters live in a single model-valued node, unlike the result rows,
            // which form a collection.
            SearchCriteria = new DocumentIndexedSearchQueryParametersModelValueNode();
            AddChildNode(SearchCriteria);

            DisplayAdvancedParams = new BooleanValueNode();
            AddChildNode(DisplayAdvancedParams);

            SearchExecuted = new BooleanValueNode();
            AddChildNode(SearchExecuted);

            // Each paging node starts with whatever default Int32ValueNode gives it; this
            // constructor sets no starting numbers.
            PageNumber = new Int32ValueNode();
            AddChildNode(PageNumber);

            StartIndex = new Int32ValueNode();
            AddChildNode(StartIndex);

            EndIndex = new Int32ValueNode();
            AddChildNode(EndIndex);

            CurrentPagingStyle = new Int32ValueNode();
            AddChildNode(CurrentPagingStyle);

            CustomSearchMode = new BooleanValueNode();
            AddChildNode(CustomSearchMode);

            // A single folder node, kept separate from the ExtraFolders collection created below.
            SelectedFolder = new FolderModelValueNode();
            AddChildNode(SelectedFolder);

            DocClassificationUIText = new StringValueNode();
            AddChildNode(DocClassificationUIText);

            DocClassificationUIAutoCompleteDatasource = new KeyValuePairModelValueNodeCollectionValueNode();
            AddChildNode(DocClassificationUIAutoCompleteDatasource);

            ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            AddChildNode(ExtraFolders);

            // Custom query rows and columns are separate collections, so a caller that fills one
            // must keep the other matching it.
            CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
            AddChildNode(CustomQueryResult);

            CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
            AddChildNode(CustomQueryColumns);

            DocClassificationEntries = new DocClassificationEntryModelValueNodeCollectionValueNode();
            AddChildNode(DocClassificationEntries);

            // A node added here must also appear in IsDirty; otherwise changes to it go unnoticed
            // by IsDirty.
            DocumentsSelected = new Int64ValueNodeCollection();
            AddChildNode(DocumentsSelected);

            ResultListSortOrder = new StringValueNode();
            AddChildNode(ResultListSortOrder);

            // Installed after every child exists. The concrete validator inherits an OnValidate
            // that returns true for any model.
            Validator = new DocumentManagementBulkActionModelValidator();
		}

	}
}
