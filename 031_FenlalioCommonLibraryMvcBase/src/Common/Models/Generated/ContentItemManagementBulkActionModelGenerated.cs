/*
 * Keeps the state of a content-item bulk-action screen as a tree of value nodes. These cover
 * search criteria and result sets, several integer paging values, Boolean flags, a selected folder
 * and extra folders, custom query rows and columns, and a collection of 64-bit values named
 * ContentItemsSelected. The constructor stores the optional starting action and perspective and
 * names the node. It then creates all fourteen children, hands each to AddChildNode, and finally
 * installs ContentItemManagementBulkActionModelValidator. When unset, InitAction falls back to
 * Delete and CurrentPerspective to Default. IsDirty is true when the base or any child reports a
 * change.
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
    public abstract class ContentItemManagementBulkActionModelGenerated : MVCInstanceModelBase

    {
		/// <summary>
		/// This field is null until it is assigned or first read; the InitAction getter then writes
		/// Delete into it, so the default becomes the stored value.
		/// </summary>
		private ContentItemManagementBulkActionInitActionEnum? _initAction;
		public ContentItemManagementBulkActionInitActionEnum InitAction
		{
			get
			{
				// For example, constructing with a null initAction makes the first read return
				// Delete and keep it; a later set simply replaces it.
				if (!_initAction.HasValue)
				{
					//Default value
					_initAction = ContentItemManagementBulkActionInitActionEnum.Delete;
				}

				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

		/// <summary>
		/// This field stays null when no perspective was given; unlike _initAction, the getter
		/// never writes its default back here.
		/// </summary>
		private ContentItemManagementBulkActionPerspectiveEnum? _enumCurrentPerspective = null;
        public ContentItemManagementBulkActionPerspectiveEnum CurrentPerspective
        {
            get
            {
                // A null field reads as Default on every call without being stored.
                if (_enumCurrentPerspective == null)
                {
                    // Default value
                    return ContentItemManagementBulkActionPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }

            set
            {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>        
		/// MatchingResult
        /// </summary>        
		private ContentItemSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
		/// <summary>
		/// Collection node for search result sets. The constructor creates it once, and IsDirty
		/// checks it.
		/// </summary>
		public virtual ContentItemSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
            get
            {
                return _matchingResult;
            }

            // This setter only assigns the field, so a node set here after construction is not
            // passed to AddChildNode. IsDirty reads whatever node this field holds at the time.
            protected set
            {
                _matchingResult = value;
            }

        }
        /// <summary>        
		/// SearchCriteria
        /// </summary>        
		private ContentItemSearchQueryParametersModelValueNode _searchCriteria;
		/// <summary>
		/// Search parameter node; its dirty state is part of this model's IsDirty.
		/// </summary>
		public virtual ContentItemSearchQueryParametersModelValueNode SearchCriteria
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
		/// DisplayAdvancedParams
        /// </summary>        
		private BooleanValueNode _displayAdvancedParams;
		/// <summary>
		/// Boolean child node. Every child here is created by the constructor and is not null
		/// afterwards unless a subclass assigns null through a protected setter, and IsDirty relies
		/// on this.
		/// </summary>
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
		/// SearchExecuted
        /// </summary>        
		private BooleanValueNode _searchExecuted;
		/// <summary>
		/// Boolean child that is separate from DisplayAdvancedParams; nothing in this class changes
		/// either flag after construction.
		/// </summary>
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
		/// PageNumber
        /// </summary>        
		private Int32ValueNode _pageNumber;
		/// <summary>
		/// PageNumber, StartIndex and EndIndex are independent Int32 children; nothing in this
		/// class computes one from another or checks that they agree.
		/// </summary>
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
		/// StartIndex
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
		/// EndIndex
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
		/// CurrentPagingStyle
        /// </summary>        
		private Int32ValueNode _currentPagingStyle;
		/// <summary>
		/// This value is held as a plain Int32 node rather than an enum, so this class accepts any
		/// integer here.
		/// </summary>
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
		/// CustomSearchMode
        /// </summary>        
		private BooleanValueNode _customSearchMode;
		/// <summary>
		/// Boolean child with no link in this class to the CustomQueryResult and CustomQueryColumns
		/// nodes.
		/// </summary>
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
		/// SelectedFolder
        /// </summary>        
		private FolderModelValueNode _selectedFolder;
		/// <summary>
		/// Single folder node, kept apart from the ExtraFolders collection; this class does not
		/// check whether a folder appears in both.
		/// </summary>
		public virtual FolderModelValueNode SelectedFolder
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
		/// ExtraFolders
        /// </summary>        
		private FolderModelValueNodeCollectionValueNode _extraFolders;
		public virtual FolderModelValueNodeCollectionValueNode ExtraFolders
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
		/// CustomQueryResult
        /// </summary>        
		private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
		/// <summary>
		/// The type is written fully qualified because the Querybuilder models namespace is not
		/// imported by the using directives above.
		/// </summary>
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
		/// CustomQueryColumns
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
        /// ContentItemsSelected
        /// </summary>        
		private Int64ValueNodeCollection _contentItemsSelected;
		/// <summary>
		/// This child is declared last, created last by the constructor and checked last by
		/// IsDirty.
		/// </summary>
		public virtual Int64ValueNodeCollection ContentItemsSelected
        {
            get
            {
                return _contentItemsSelected;
            }            

            protected set
            {
                _contentItemsSelected = value;
            }

        }
        /// <summary>
        /// Null arguments are kept as they are and resolved later by the InitAction and
        /// CurrentPerspective getters.
        /// </summary>
        public ContentItemManagementBulkActionModelGenerated(ContentItemManagementBulkActionInitActionEnum? initAction, ContentItemManagementBulkActionPerspectiveEnum? initPerspective)
        {
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;

			// Names this node ContentItemManagementBulkActionModel and points the identifier's
			// Owner back at this instance.
			this.NodeId = new NodeIdentifier() { Name = "ContentItemManagementBulkActionModel", Owner = this };

            
            // Each property is assigned before AddChildNode reads it back through the getter.
            // Children are added in declaration order, with MatchingResult first and
            // ContentItemsSelected last.
            MatchingResult = new ContentItemSearchQueryResultSetModelValueNodeCollectionValueNode() ;
            this.AddChildNode(MatchingResult);
            
            SearchCriteria = new ContentItemSearchQueryParametersModelValueNode() ;
            this.AddChildNode(SearchCriteria);
            
            DisplayAdvancedParams = new BooleanValueNode() ;
            this.AddChildNode(DisplayAdvancedParams);
            
            SearchExecuted = new BooleanValueNode() ;
            this.AddChildNode(SearchExecuted);
            
            PageNumber = new Int32ValueNode() ;
            this.AddChildNode(PageNumber);
            
            StartIndex = new Int32ValueNode() ;
            this.AddChildNode(StartIndex);
            
            EndIndex = new Int32ValueNode() ;
            this.AddChildNode(EndIndex);
            
            CurrentPagingStyle = new Int32ValueNode() ;
            this.AddChildNode(CurrentPagingStyle);
            
            CustomSearchMode = new BooleanValueNode() ;
            this.AddChildNode(CustomSearchMode);
            
            SelectedFolder = new FolderModelValueNode() ;
            this.AddChildNode(SelectedFolder);
            
            ExtraFolders = new FolderModelValueNodeCollectionValueNode() ;
            this.AddChildNode(ExtraFolders);
            
            CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode() ;
            this.AddChildNode(CustomQueryResult);
            
            CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode() ;
            this.AddChildNode(CustomQueryColumns);
            
            ContentItemsSelected = new Int64ValueNodeCollection();
            this.AddChildNode(ContentItemsSelected);
            // The validator is installed only after all fourteen children exist.
            this.Validator = new ContentItemManagementBulkActionModelValidator();



        }

        /// <summary>
        /// The chain stops at the first dirty source, checking the base first and then the children
        /// in declaration order. For example, a changed PageNumber means StartIndex through
        /// ContentItemsSelected are never checked. Each child field is dereferenced here, so none
        /// may be null.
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
						|| _extraFolders.IsDirty
						|| _customQueryResult.IsDirty
						|| _customQueryColumns.IsDirty
						|| _contentItemsSelected.IsDirty;
            }
        }
    }
}
