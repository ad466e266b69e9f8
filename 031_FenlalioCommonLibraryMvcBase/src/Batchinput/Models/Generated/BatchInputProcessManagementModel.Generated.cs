/*
 * Generated base for the process-management model. It holds an init action that falls back to
 * Index and a perspective that falls back to Default, both kept as nullable enums. It also owns
 * thirteen tree child nodes for search criteria, results, paging state, folders and custom query
 * rows and columns, all created and registered in the constructor. IsDirty combines the base's
 * dirtiness with that of every child, and the validator base accepts any node.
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
	/// Generated model for the BatchInputProcessManagement of the BatchInput Module. 
	/// This model was generated from the BatchInputProcessManagement Entity
	/// Please do not make changes to this file as they will be overwritten the next time the model is generated.
	/// </Summary>
	[Serializable]
	public abstract class BatchInputProcessManagementModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// Reading this with no value set stores Index in the field and returns it. Later reads
		/// therefore return the stored value without taking the fallback branch again.
		/// </summary>
		public BatchInputProcessManagementInitActionEnum InitAction
		{
			get
			{
				if (!_initAction.HasValue)
				{
					_initAction = BatchInputProcessManagementInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

		/// <summary>
		/// Default is returned but not written back, so the field stays null until the setter or
		/// the constructor assigns it.
		/// </summary>
		public BatchInputProcessManagementPerspectiveEnum CurrentPerspective
		{
			get
			{
				if (!_enumCurrentPerspective.HasValue)
				{
					return BatchInputProcessManagementPerspectiveEnum.Default;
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
		/// Each field is set exactly once in the constructor and read directly by IsDirty, so a
		/// null left here would make IsDirty throw.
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
		
		/// <summary>
		/// The setter only stores the node. A subclass that replaces a child must register the new
		/// one itself for the tree to include it.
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
		/// This model has no selected-id or sort-order nodes, so thirteen children are checked.
		/// Evaluation stops at the first dirty one; if only _customQueryColumns is dirty, the base
		/// and all twelve earlier children are read before true is returned.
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
					|| _customQueryColumns.IsDirty				;
			}
			
		}



        /// <summary>
        /// Null here means the constructor received null. The getters then apply the Default and
        /// Index fallbacks.
        /// </summary>
        private BatchInputProcessManagementPerspectiveEnum? _enumCurrentPerspective = null;
		private BatchInputProcessManagementInitActionEnum? _initAction = null;

		/// <summary>
		/// The constructor stores the enums, sets the identity, creates and registers each child,
		/// and sets the validator last. This leaves every field non-null before IsDirty can be
		/// read.
		/// </summary>
		public BatchInputProcessManagementModelGenerated(BatchInputProcessManagementInitActionEnum? initAction, BatchInputProcessManagementPerspectiveEnum? initPerspective) 
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			
			// The name identifies this node, and Owner links the identifier back to this instance.
			this.NodeId = new NodeIdentifier
			{
				Name = "BatchInputProcessManagementModel",
				Owner = this
			};

			// Each child follows the same two-step pattern: assign it through the protected
			// setter, then add it to this node's children.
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
			
			// Assigned after all children are registered.
			this.Validator = new BatchInputProcessManagementModelValidator();
		}
	}

	/// <Summary>
	/// Generated model validator for the BatchInputProcessManagement model. 
	/// This model was generated from the BatchInputProcessManagement Entity
	/// Please do not make changes to this file as they will be overwritten the next time the model is generated.
	/// </Summary>
	[Serializable]
    public abstract class BatchInputProcessManagementModelValidatorGenerated : NodeValidator<BatchInputProcessManagementModel>
	{
		/// <summary>
		/// The node argument is ignored, so this returns true for every model.
		/// </summary>
		protected override bool OnValidate(BatchInputProcessManagementModel node)
		{
			bool valid = true;
			return valid;
		}
	}
}
