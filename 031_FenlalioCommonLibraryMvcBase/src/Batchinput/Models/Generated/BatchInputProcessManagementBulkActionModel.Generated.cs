/*
 * Generated base for the bulk-action model: it keeps an init action and a perspective as nullable
 * enums, each with its own fallback, and owns fifteen tree child nodes covering search criteria,
 * matching results, paging, folders, custom query rows and columns, selected ids and the sort
 * order. The constructor creates each child and registers it with AddChildNode before attaching
 * the validator, and IsDirty reports true as soon as the base or any child is dirty. The validator
 * base accepts every node, and the remaining generic bases wrap the model as a value node, a
 * collection and a collection value node for use inside other trees.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated
{
	/// <Summary>
	/// Generated model for the BatchInputProcessManagementBulkAction of the BatchInput Module. 
	/// This model was generated from the BatchInputProcessManagementBulkAction Entity
	/// Please do not make changes to this file as they will be overwritten the next time the model is generated.
	/// </Summary>
	[Serializable]
	public abstract class BatchInputProcessManagementBulkActionModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// When no init action was given, reading this returns Delete and also writes Delete into
		/// the field. Later reads and the field then agree, so a constructor call with null behaves
		/// exactly like one with Delete.
		/// </summary>
		public BatchInputProcessManagementBulkActionInitActionEnum InitAction
		{
			get
			{
				if (!_initAction.HasValue)
				{
					_initAction = BatchInputProcessManagementBulkActionInitActionEnum.Delete;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

		/// <summary>
		/// Unlike InitAction, the Default fallback is returned but not stored, so
		/// _enumCurrentPerspective stays null until the setter or the constructor assigns it.
		/// </summary>
		public BatchInputProcessManagementBulkActionPerspectiveEnum CurrentPerspective
		{
			get
			{
				if (!_enumCurrentPerspective.HasValue)
				{
					return BatchInputProcessManagementBulkActionPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}


		// The list of available screen codes
		private List<string> availableScreenCodes = null;

		/// <summary>
		/// Backing fields for the child nodes. The constructor assigns each one exactly once, and
		/// IsDirty dereferences every one, so none may be left null.
		/// </summary>
		private BatchInputProcessIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
		private BatchInputProcessIndexedSearchQueryParametersModelValueNode _searchCriteria;
		private BooleanValueNode _displayAdvancedParams;
		private BooleanValueNode _searchExecuted;
		private Int32ValueNode _pageNumber;
		private Int32ValueNode _startIndex;
		private Int32ValueNode _endIndex;
		private Int32ValueNode _currentPagingStyle;
		private BooleanValueNode _customSearchMode;
		private FolderModelValueNode _selectedFolder;
		private FolderModelValueNodeCollectionValueNode _extraFolders;
		private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
		private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
        private Int64ValueNodeCollection _batchInputProcesssSelected;
       	/// <summary>
       	/// The protected setters let subclasses swap a node, but they only assign the field. A
       	/// replacement node is not passed to AddChildNode unless the subclass does that itself.
       	/// </summary>
       	public virtual BatchInputProcessIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
		{
			get
			{
				return
					_matchingResult;
			}
			protected set
			{
				_matchingResult = value;
			}
		}

		
		public virtual BatchInputProcessIndexedSearchQueryParametersModelValueNode SearchCriteria
		{
			get
			{
				return
					_searchCriteria;
			}
			protected set
			{
				_searchCriteria = value;
			}
		}

		
		public virtual BooleanValueNode DisplayAdvancedParams
		{
			get
			{
				return
					_displayAdvancedParams;
			}
			protected set
			{
				_displayAdvancedParams = value;
			}
		}

		
		public virtual BooleanValueNode SearchExecuted
		{
			get
			{
				return
					_searchExecuted;
			}
			protected set
			{
				_searchExecuted = value;
			}
		}

		
		public virtual Int32ValueNode PageNumber
		{
			get
			{
				return
					_pageNumber;
			}
			protected set
			{
				_pageNumber = value;
			}
		}

		
		public virtual Int32ValueNode StartIndex
		{
			get
			{
				return
					_startIndex;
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
				return
					_endIndex;
			}
			protected set
			{
				_endIndex = value;
			}
		}

		public virtual Int32ValueNode CurrentPagingStyle
		{
			get
			{
				return
					_currentPagingStyle;
			}
			protected set
			{
				_currentPagingStyle = value;
			}
		}

		
		public virtual BooleanValueNode CustomSearchMode
		{
			get
			{
				return
					_customSearchMode;
			}
			protected set
			{
				_customSearchMode = value;
			}
		}

		public virtual FolderModelValueNode SelectedFolder
		{
			get
			{
				return
					_selectedFolder;
			}
			protected set
			{
				_selectedFolder = value;
			}
		}

		public virtual FolderModelValueNodeCollectionValueNode ExtraFolders
		{
			get
			{
				return
					_extraFolders;
			}
			protected set
			{
				_extraFolders = value;
			}
		}

		public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
		{
			get
			{
				return
					_customQueryResult;
			}
			protected set
			{
				_customQueryResult = value;
			}
		}


		
		public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
		{
			get
			{
				return
					_customQueryColumns;
			}
			protected set
			{
				_customQueryColumns = value;
			}
		}


		
		/// <summary>
		/// Holds the Int64 values of the rows picked for the bulk action. It is created empty in
		/// the constructor and is counted by IsDirty like the other children.
		/// </summary>
		public virtual Int64ValueNodeCollection BatchInputProcesssSelected
		{
			get
			{
				return
					_batchInputProcesssSelected;
			}
			protected set
			{
				_batchInputProcesssSelected = value;
			}
		}
        /// <summary>
        /// Its backing field is declared after the property, at the end of the member list. It is
        /// still created, registered and checked for dirtiness in the same way as the other
        /// children.
        /// </summary>
        public virtual StringValueNode ResultListSortOrder
        {
            get
            {
                return
                    _resultListSortOrder;
            }
            protected set
            {
                _resultListSortOrder = value;
            }
        }
        private StringValueNode _resultListSortOrder;

		/// <summary>
		/// The ORs are evaluated left to right and stop at the first dirty part. For example, if
		/// only PageNumber is dirty, the base and four children return false, then _pageNumber
		/// returns true and the remaining nine are never read.
		/// </summary>
		public override bool IsDirty 
		{
			get 
			{
				return 
					base.IsDirty 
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
					|| _extraFolders.IsDirty
					|| _customQueryResult.IsDirty
					|| _customQueryColumns.IsDirty
					|| _batchInputProcesssSelected.IsDirty
					|| _resultListSortOrder.IsDirty				;
			}
			
		}



        /// <summary>
        /// A null value means the caller passed no value. The constructor copies its nullable
        /// arguments straight into these fields, and the property getters supply the defaults.
        /// </summary>
        private BatchInputProcessManagementBulkActionPerspectiveEnum? _enumCurrentPerspective = null;
		private BatchInputProcessManagementBulkActionInitActionEnum? _initAction = null;

		/// <summary>
		/// The steps run in this order: store the enums, give the node its identity, create and
		/// register every child, then set the validator. All children exist once the constructor
		/// returns, which IsDirty relies on.
		/// </summary>
		public BatchInputProcessManagementBulkActionModelGenerated(BatchInputProcessManagementBulkActionInitActionEnum? initAction, BatchInputProcessManagementBulkActionPerspectiveEnum? initPerspective) 
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			
			// Owner points back to this instance, so the identifier is tied to the model it names.
			this.NodeId = new NodeIdentifier
			{
				Name = "BatchInputProcessManagementBulkActionModel",
				Owner = this
			};

			// Each child is assigned through its property and then registered as a child of this
			// node. Both steps are repeated for every member below.
			MatchingResult = new BatchInputProcessIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(MatchingResult);
			
			SearchCriteria = new BatchInputProcessIndexedSearchQueryParametersModelValueNode();
			AddChildNode(SearchCriteria);
			
			DisplayAdvancedParams = new BooleanValueNode();
			AddChildNode(DisplayAdvancedParams);
			
			SearchExecuted = new BooleanValueNode();
			AddChildNode(SearchExecuted);
			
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
			
			SelectedFolder = new FolderModelValueNode();
			AddChildNode(SelectedFolder);
			
			ExtraFolders = new FolderModelValueNodeCollectionValueNode();
			AddChildNode(ExtraFolders);
			
			CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
			AddChildNode(CustomQueryResult);
			
			CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
			AddChildNode(CustomQueryColumns);
			
			BatchInputProcesssSelected = new Int64ValueNodeCollection();
			AddChildNode(BatchInputProcesssSelected);
			
			ResultListSortOrder= new StringValueNode();
			AddChildNode(ResultListSortOrder);
			
			// The validator is assigned last, after every child has been registered.
			this.Validator = new BatchInputProcessManagementBulkActionModelValidator();
		}
	}

	/// <Summary>
	/// Generated model validator for the BatchInputProcessManagementBulkAction model. 
	/// This model was generated from the BatchInputProcessManagementBulkAction Entity
	/// Please do not make changes to this file as they will be overwritten the next time the model is generated.
	/// </Summary>
	[Serializable]
    public abstract class BatchInputProcessManagementBulkActionModelValidatorGenerated : NodeValidator<BatchInputProcessManagementBulkActionModel>
	{
		/// <summary>
		/// The node is never inspected, so this returns true for any model, with or without filled
		/// children.
		/// </summary>
		protected override bool OnValidate(BatchInputProcessManagementBulkActionModel node)
		{
			bool valid = true;
			return valid;
		}
	}


	
	/// <Summary>
	/// Generated model for the BatchInputProcessManagementBulkAction entity.
	/// Please do not make changes to this file as they will be overwritten the next time the model is generated.
	/// </Summary>
	[Serializable]
	public abstract class BatchInputProcessManagementBulkActionModelValueNodeGenerated : MVCModelValueNodeBase<BatchInputProcessManagementBulkActionModel>
	{
        /// <summary>
        /// The parameterless constructor leaves the value to the base class. The constructor below
        /// passes a model instance straight to the base.
        /// </summary>
        public BatchInputProcessManagementBulkActionModelValueNodeGenerated()
        {
        }
        public BatchInputProcessManagementBulkActionModelValueNodeGenerated(BatchInputProcessManagementBulkActionModel value)
			:base(value)
		{
		}
	}

	/// <Summary>
	/// Generated model collection for the BatchInputProcessManagementBulkAction entity.
	/// Please do not make changes to this file as they will be overwritten the next time the model is generated.
	/// </Summary>
	[Serializable]
	public abstract class BatchInputProcessManagementBulkActionModelCollectionGenerated : NodeBase<BatchInputProcessManagementBulkActionModel>
	{
	}

	/// <Summary>
	/// Generated model collection value node for the BatchInputProcessManagementBulkAction model.
	/// Please do not make changes to this file as they will be overwritten the next time the model is generated.
	/// </Summary>
	[Serializable]
	public abstract class BatchInputProcessManagementBulkActionModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<BatchInputProcessManagementBulkActionModelValueNode, BatchInputProcessManagementBulkActionModel>
	{
	}
}
