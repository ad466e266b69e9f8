using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.ServiceModel;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using System.Linq;
using System.Linq.Expressions;
using log4net;



namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
	/// <summary>
	/// File Extension Management bulk action Model.
	/// <para/>Generated from Model: FileExtensionManagementBulkAction
	/// </summary>
	[Serializable()]
	public abstract partial class FileExtensionManagementBulkActionModelGenerated : MVCInstanceModelBase
	{
		//Property Members	
		private FileExtensionManagementBulkActionInitActionEnum? _initAction = null;
		/// <summary>
		/// Never null to callers: an unset or null value becomes Delete on first read and is kept,
		/// so bulk actions default to Delete.
		/// </summary>
		public FileExtensionManagementBulkActionInitActionEnum InitAction
		{
			get
			{
				//Still null, try to reset its value
				if (!_initAction.HasValue)
					_initAction = FileExtensionManagementBulkActionInitActionEnum.Delete;
		
				//Cannot be null here
				return _initAction.Value;
			}
			// Assigning null resets the action, so the next read returns Delete again.
			set { _initAction = value; }
		}
		
		//Members Members
		private FileExtensionManagementBulkActionPerspectiveEnum? _enumCurrentPerspective = null;
		/// <summary>
		/// A null perspective is not written back; each read while unset returns Default.
		/// </summary>
		public FileExtensionManagementBulkActionPerspectiveEnum CurrentPerspective
		{
			get
			{
				if(_enumCurrentPerspective == null)
					return FileExtensionManagementBulkActionPerspectiveEnum.Default;
				else return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
		/// <summary>
		/// Not used anywhere in this class.
		/// </summary>
		private List<string> availableScreenCodes;

		/// <summary>
		/// The result list from the search
		/// </summary>
		private FileExtensionSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
		public virtual FileExtensionSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
		{ 
			get
			{
				return _matchingResult;
			}
			protected set
			{
				_matchingResult = value;
			}
		}

		/// <summary>
		/// The criteria search used by this search
		/// </summary>
		private FileExtensionSearchQueryParametersModelValueNode _searchCriteria;
		public virtual FileExtensionSearchQueryParametersModelValueNode SearchCriteria
		{ 
			get
			{
				return _searchCriteria;
			}
			protected set
			{
				_searchCriteria = value;
			}
		}

		/// <summary>
		/// The flag that indicates if then search panel with the extra search parameters should be displayed
		/// </summary>
		private BooleanValueNode _displayAdvancedParams;
		public virtual BooleanValueNode DisplayAdvancedParams
		{ 
			get
			{
				return _displayAdvancedParams;
			}
			protected set
			{
				_displayAdvancedParams = value;
			}
		}

		/// <summary>
		/// This property is used to know wether or not the search has already been executed
		/// </summary>
		private BooleanValueNode _searchExecuted;
		public virtual BooleanValueNode SearchExecuted
		{ 
			get
			{
				return _searchExecuted;
			}
			protected set
			{
				_searchExecuted = value;
			}
		}

		/// <summary>
		/// The page number being displayed by the result list
		/// </summary>
		private Int32ValueNode _pageNumber;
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

		/// <summary>
		/// The start index on the current result list being displayed
		/// </summary>
		private Int32ValueNode _startIndex;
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

		/// <summary>
		/// The end index of the current result list being displayed
		/// </summary>
		private Int32ValueNode _endIndex;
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

		/// <summary>
		/// This property stores the paging style being used for displaying search results
		/// </summary>
		private Int32ValueNode _currentPagingStyle;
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

		/// <summary>
		/// Indicates whether the user clicked to search with custom search mode.
		/// </summary>
		private BooleanValueNode _customSearchMode;
		public virtual BooleanValueNode CustomSearchMode
		{ 
			get
			{
				return _customSearchMode;
			}
			protected set
			{
				_customSearchMode = value;
			}
		}

		/// <summary>
		/// Represents the selected folder on the folder navigation.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder;
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder
		{ 
			get
			{
				return _selectedFolder;
			}
			protected set
			{
				_selectedFolder = value;
			}
		}

		/// <summary>
		/// Represents the extra folder to select on the folder navigation. Its used for adding multiple extra folders on the folder navigation tree
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders;
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders
		{ 
			get
			{
				return _extraFolders;
			}
			protected set
			{
				_extraFolders = value;
			}
		}

		/// <summary>
		/// Query result rows of the custom query search.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
		{ 
			get
			{
				return _customQueryResult;
			}
			protected set
			{
				_customQueryResult = value;
			}
		}

		/// <summary>
		/// Query result columns of the custom query search.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
		{ 
			get
			{
				return _customQueryColumns;
			}
			protected set
			{
				_customQueryColumns = value;
			}
		}

		/// <summary>
		/// The file extensions that are selected from the result list
		/// </summary>
		private Int64ValueNodeCollection _fileExtensionsSelected;
		public virtual Int64ValueNodeCollection FileExtensionsSelected
		{ 
			get
			{
				return _fileExtensionsSelected;
			}
			protected set
			{
				_fileExtensionsSelected = value;
			}
		}

		/// <summary>
		/// The sort order for the search
		/// </summary>
		private StringValueNode _resultListSortOrder;
		public virtual StringValueNode ResultListSortOrder
		{ 
			get
			{
				return _resultListSortOrder;
			}
			protected set
			{
				_resultListSortOrder = value;
			}
		}
				
		
		
		
		
		
		/// <summary>
		/// Constructs a new instance
		/// </summary>
		public FileExtensionManagementBulkActionModelGenerated(FileExtensionManagementBulkActionInitActionEnum? initAction, FileExtensionManagementBulkActionPerspectiveEnum? initPerspective)
		{
			
			// Either argument may be null; the getters turn null into Delete and Default.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;

			// The node is identified by this fixed name, with the model as owner.
			this.NodeId = new NodeIdentifier
			{
				Name = "FileExtensionManagementBulkActionModel",
				Owner = this
			};

			//// Initialize child aggregates
			
			// MatchingResult
			MatchingResult = new FileExtensionSearchQueryResultSetModelValueNodeCollectionValueNode();
			// Each child below is created and registered at once, so every property is non-null
			// after construction. Replacing one through its protected setter does not register the
			// new node as a child.
			this.AddChildNode(MatchingResult);
			
			// SearchCriteria
			SearchCriteria = new FileExtensionSearchQueryParametersModelValueNode();
			this.AddChildNode(SearchCriteria);
			
			// DisplayAdvancedParams
			DisplayAdvancedParams = new BooleanValueNode();
			this.AddChildNode(DisplayAdvancedParams);
			
			// SearchExecuted
			SearchExecuted = new BooleanValueNode();
			this.AddChildNode(SearchExecuted);
			
			// PageNumber
			PageNumber = new Int32ValueNode();
			this.AddChildNode(PageNumber);
			
			// StartIndex
			StartIndex = new Int32ValueNode();
			this.AddChildNode(StartIndex);
			
			// EndIndex
			EndIndex = new Int32ValueNode();
			this.AddChildNode(EndIndex);
			
			// CurrentPagingStyle
			CurrentPagingStyle = new Int32ValueNode();
			this.AddChildNode(CurrentPagingStyle);
			
			// CustomSearchMode
			CustomSearchMode = new BooleanValueNode();
			this.AddChildNode(CustomSearchMode);
			
			// SelectedFolder
			SelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
			// The selected folder starts as an empty node rather than null, so callers can read it
			// before any folder is chosen.
			this.AddChildNode(SelectedFolder);
			
			// ExtraFolders
			ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
			// Extra folders start as an empty collection, so the tree can be built with no extra
			// folders added.
			this.AddChildNode(ExtraFolders);
			
			// CustomQueryResult
			CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
			this.AddChildNode(CustomQueryResult);
			
			// CustomQueryColumns
			CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
			this.AddChildNode(CustomQueryColumns);
			
			// FileExtensionsSelected
			FileExtensionsSelected = new Int64ValueNodeCollection();
			// Selected extensions are held as 64-bit ids; the collection starts empty, so a bulk
			// action with nothing selected gets an empty list, not null.
			this.AddChildNode(FileExtensionsSelected);
			
			// ResultListSortOrder
			ResultListSortOrder = new StringValueNode();
			// The sort order starts as an empty string node; no default order is set here.
			this.AddChildNode(ResultListSortOrder);


			// Set after all children are attached.
			this.Validator = new FileExtensionManagementBulkActionModelValidator();
		}
		
		/// <summary>
		/// Checks whether this model is dirty (means if it contains unsaved information - valid for editable models only)
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// Dirty if the base or any of the fifteen child nodes is dirty, so paging, sort or
				// selection changes also count as unsaved. A child added later must be added here
				// too, or its edits will go unnoticed; a child set to null makes this throw.
				return base.IsDirty || _matchingResult.IsDirty || _searchCriteria.IsDirty || _displayAdvancedParams.IsDirty || _searchExecuted.IsDirty || _pageNumber.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _currentPagingStyle.IsDirty || _customSearchMode.IsDirty || _selectedFolder.IsDirty || _extraFolders.IsDirty || _customQueryResult.IsDirty || _customQueryColumns.IsDirty || _fileExtensionsSelected.IsDirty || _resultListSortOrder.IsDirty;
			}
		}
	}
	
	/// <summary>
	/// Represents the type of the validator
	/// </summary>
	[Serializable()]
	public abstract partial class FileExtensionManagementBulkActionModelValidatorGenerated : NodeValidator<FileExtensionManagementBulkActionModel>
	{		
		/// <summary>
		/// Always passes: no rule is checked at this level, so any validation must come from
		/// elsewhere.
		/// </summary>
		protected override bool OnValidate(FileExtensionManagementBulkActionModel node)
		{
			bool retVal = true;
			return retVal;
		}
	}
	
	


	/// <summary>
	/// Represents a extended value node
	/// </summary>
	[Serializable()]
	public abstract partial class FileExtensionManagementBulkActionModelValueNodeGenerated : MVCModelValueNodeBase<FileExtensionManagementBulkActionModel>
	{	
		/// <summary>
		/// Constructs an instance of this value node
		/// </summary>
		public FileExtensionManagementBulkActionModelValueNodeGenerated() : base() { }
		
		/// <summary>
		/// Constructs an instance of this value node
		/// </summary>
		/// <param name="value">The model that we are holding inside</param>
		public FileExtensionManagementBulkActionModelValueNodeGenerated(FileExtensionManagementBulkActionModel value) : base(value) { } 
	}
	
	/// <summary>
	/// File Extension Management bulk action Model collection.
	/// </summary>
	[Serializable()]
	public abstract partial class FileExtensionManagementBulkActionModelCollectionGenerated : NodeBase<FileExtensionManagementBulkActionModel>
	{		
	}
	
	/// <summary>
	/// Represents the type of the collection unit node values
	/// </summary>
	[Serializable()]
	public abstract partial class FileExtensionManagementBulkActionModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<FileExtensionManagementBulkActionModelValueNode, FileExtensionManagementBulkActionModel>
	{		
	}
}
