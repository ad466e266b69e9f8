using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;


namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    /// <summary>
    /// 	Modelo para baseada na arquitectura Tree-Model com todos os diálogos
  	/// </summary>
    [Serializable]
    public abstract class HorizontalLanguageManagementBulkActionModelGenerated : MVCInstanceModelBase    
    {
        #region Variáveis Globais

        /// <summary>
        /// Null means not yet chosen. The InitAction getter then picks Activate and stores it.
        /// </summary>
        private System.Nullable<HorizontalLanguageManagementBulkActionInitActionEnum> _initAction = null;

        /// <summary>
        /// Assigned nowhere in this class and not part of the dirty check.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        private HorizontalLanguageIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        private HorizontalLanguageIndexedSearchQueryParametersModelValueNode _searchCriteria;
        private BooleanValueNode _displayAdvancedParams;
        private BooleanValueNode _searchExecuted;
        private Int32ValueNode _pageNumber;
        private Int32ValueNode _startIndex;
        private Int32ValueNode _endIndex;
        private Int32ValueNode _currentPagingStyle;
        private BooleanValueNode _customSearchMode;
        private FolderModelValueNode _selectedFolder;
        private BaseStateValueNodeCollection _baseStates;
        private FolderModelValueNodeCollectionValueNode _extraFolders;
        private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
        private Int64ValueNodeCollection _horizontalLanguagesSelected;
        private StringValueNode _resultListSortOrder;
        #endregion // Variáveis Globais

        #region Props (ValueNodes)

        /// <summary>
        /// Null means no perspective was given. CurrentPerspective reads it as Default but never
        /// stores that value.
        /// </summary>
        private System.Nullable<HorizontalLanguageManagementBulkActionPerspectiveEnum> _enumCurrentPerspective = null;
        #endregion // Props (ValueNodes)

        #region Propriedades Públicas (NUNCA repetir os mesmos setters/getters)

        /// <summary>
        /// Never returns null. The first read with no value stores Activate, so later reads stay
        /// the same even if the default changes.
        /// </summary>
        public HorizontalLanguageManagementBulkActionInitActionEnum InitAction
        {
            get
            {
                // A null passed to the constructor ends up here and turns into Activate.
                if (!_initAction.HasValue)
                {
                    _initAction = HorizontalLanguageManagementBulkActionInitActionEnum.Activate;
                }

                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Unlike InitAction, this getter falls back to Default without storing it. The field stays
        /// null until it is set.
        /// </summary>
        public HorizontalLanguageManagementBulkActionPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                    return HorizontalLanguageManagementBulkActionPerspectiveEnum.Default;
                }

                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// 	Result of the bulk operations launched for the member
  		/// </summary>
        public virtual HorizontalLanguageIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult { get { return _matchingResult; } protected set { _matchingResult = value; } }
        /// <summary>
        /// 	Parameters for the index query
  		/// </summary>
        public virtual HorizontalLanguageIndexedSearchQueryParametersModelValueNode SearchCriteria { get { return _searchCriteria; } protected set { _searchCriteria = value; } }
        /// <summary>
        /// 	Flag that indicates if the advanced params are displayed at opening
  		/// </summary>
        public virtual BooleanValueNode DisplayAdvancedParams { get { return _displayAdvancedParams; } protected set { _displayAdvancedParams = value; } }
        /// <summary>
        /// 	indicates if a search is already executed
  		/// </summary>
        public virtual BooleanValueNode SearchExecuted { get { return _searchExecuted; } protected set { _searchExecuted = value; } }
        /// <summary>
        /// 	CurrentPage
  		/// </summary>
        public virtual Int32ValueNode PageNumber { get { return _pageNumber; } protected set { _pageNumber = value; } }
        /// <summary>
        /// 	StartIndex
  		/// </summary>
        public virtual Int32ValueNode StartIndex { get { return _startIndex; } protected set { _startIndex = value; } }
        /// <summary>
        /// 	EndIndex
  		/// </summary>
        public virtual Int32ValueNode EndIndex { get { return _endIndex; } protected set { _endIndex = value; } }
        /// <summary>
        /// 	The paging style <see cref="PagingStyleEnum"/> used in the view
  		/// </summary>
        public virtual Int32ValueNode CurrentPagingStyle { get { return _currentPagingStyle; } protected set { _currentPagingStyle = value; } }
        /// <summary>
        /// 	Indicates if the search mode is by custom query or not
  		/// </summary>
        public virtual BooleanValueNode CustomSearchMode { get { return _customSearchMode; } protected set { _customSearchMode = value; } }
        /// <summary>
        /// 	Folder selected
  		/// </summary>
        public virtual FolderModelValueNode SelectedFolder { get { return _selectedFolder; } protected set { _selectedFolder = value; } }
        /// <summary>
        /// 	States avaliable for target change
  		/// </summary>
        public virtual BaseStateValueNodeCollection BaseStates { get { return _baseStates; } protected set { _baseStates = value; } }
        /// <summary>
        /// 	Folders where the flow imported is allowed to be seen
  		/// </summary>
        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders { get { return _extraFolders; } protected set { _extraFolders = value; } }
        /// <summary>
        /// 	CustomQueryResult
  		/// </summary>
        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult { get { return _customQueryResult; } protected set { _customQueryResult = value; } }
        /// <summary>
        /// 	CustomQueryColumns
  		/// </summary>
        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns { get { return _customQueryColumns; } protected set { _customQueryColumns = value; } }
        /// <summary>
        /// 	Collection of all the horizontal languages id that are currently in seach page bulkActionsList
  		/// </summary>
        public virtual Int64ValueNodeCollection HorizontalLanguagesSelected { get { return _horizontalLanguagesSelected; } protected set { _horizontalLanguagesSelected = value; } }
        /// <summary>
        /// 	Indicates the sort order of the resultList
  		/// </summary>
        public virtual StringValueNode ResultListSortOrder { get { return _resultListSortOrder; } protected set { _resultListSortOrder = value; } }
        #endregion  // Propriedades Públicas (NUNCA repetir os mesmos setters/getters)

        #region IsDirty Implementation

        /// <summary>
        /// 	Retorna true caso uma ou mais propriedades tenham sido alteradas.
  		/// </summary>
        /// <returns>
        /// 	true se alguma propriedade tiver sido alterada, false se nenhuma tiver sido alterada.
  		/// </returns>
        public override bool IsDirty
        {
            get
            {
                // Every node added in the constructor must appear in this chain. A node left out
                // would have its edits missed when checking for unsaved changes.
                return base.IsDirty ||
                   _matchingResult.IsDirty ||
                   _searchCriteria.IsDirty ||
                   _displayAdvancedParams.IsDirty ||
                   _searchExecuted.IsDirty ||
                   _pageNumber.IsDirty ||
                   _startIndex.IsDirty ||
                   _endIndex.IsDirty ||
                   _currentPagingStyle.IsDirty ||
                   _customSearchMode.IsDirty ||
                   _selectedFolder.IsDirty ||
                   _baseStates.IsDirty ||
                   _extraFolders.IsDirty ||
                   _customQueryResult.IsDirty ||
                   _customQueryColumns.IsDirty ||
                   _horizontalLanguagesSelected.IsDirty ||
                   _resultListSortOrder.IsDirty;
            }
        } // get IsDirty
        #endregion // IsDirty

        #region _CTOR

        /// <summary>
        /// 	Inicialização de um novo exemplar da classe <see cref="HorizontalLanguageManagementBulkActionModel"/>. 
     	/// </summary>
        public HorizontalLanguageManagementBulkActionModelGenerated(System.Nullable<HorizontalLanguageManagementBulkActionInitActionEnum> initAction, System.Nullable<HorizontalLanguageManagementBulkActionPerspectiveEnum> initPerspective) : base()
        {
            // Stored as given, nulls included. Both enum getters resolve null lazily.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // Instanciar ID para o NODE dos ficheiros gerados.
            NodeIdentifier nodeId = new NodeIdentifier();
            // This name identifies the node in the tree. Changing it can break lookups that find
            // the model by name.
            nodeId.Name = "HorizontalLanguageManagementBulkActionModel";
            // The owner is this instance, so the identifier points back to the model it names.
            nodeId.Owner = this;
            // The identifier is set before any child is added, so the children join an already
            // named parent.
            this.NodeId = nodeId;                


            // Instanciar ValueNode _matchingResultpara o valor "MatchingResult" em HorizontalLanguageManagementBulkActionModel e adicioná-lo como node filho.
            MatchingResult = new HorizontalLanguageIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
            // Each child is added as soon as it is created, and the tree order follows the order
            // of these calls. Reordering them reorders the children.
            AddChildNode(MatchingResult);
            // Instanciar ValueNode _searchCriteriapara o valor "SearchCriteria" em HorizontalLanguageManagementBulkActionModel e adicioná-lo como node filho.
            SearchCriteria = new HorizontalLanguageIndexedSearchQueryParametersModelValueNode();
            AddChildNode(SearchCriteria);
            // Instanciar ValueNode _displayAdvancedParamspara o valor "DisplayAdvancedParams" em HorizontalLanguageManagementBulkActionModel e adicioná-lo como node filho.
            DisplayAdvancedParams = new BooleanValueNode();
            AddChildNode(DisplayAdvancedParams);
            // Instanciar ValueNode _searchExecutedpara o valor "SearchExecuted" em HorizontalLanguageManagementBulkActionModel e adicioná-lo como node filho.
            SearchExecuted = new BooleanValueNode();
            AddChildNode(SearchExecuted);
            // Instanciar ValueNode _pageNumberpara o valor "PageNumber" em HorizontalLanguageManagementBulkActionModel e adicioná-lo como node filho.
            PageNumber = new Int32ValueNode();
            AddChildNode(PageNumber);
            // Instanciar ValueNode _startIndexpara o valor "StartIndex" em HorizontalLanguageManagementBulkActionModel e adicioná-lo como node filho.
            StartIndex = new Int32ValueNode();
            AddChildNode(StartIndex);
            // Instanciar ValueNode _endIndexpara o valor "EndIndex" em HorizontalLanguageManagementBulkActionModel e adicioná-lo como node filho.
            EndIndex = new Int32ValueNode();
            AddChildNode(EndIndex);
            // Instanciar ValueNode _currentPagingStylepara o valor "CurrentPagingStyle" em HorizontalLanguageManagementBulkActionModel e adicioná-lo como node filho.
            CurrentPagingStyle = new Int32ValueNode();
            AddChildNode(CurrentPagingStyle);
            // Instanciar ValueNode _customSearchModepara o valor "CustomSearchMode" em HorizontalLanguageManagementBulkActionModel e adicioná-lo como node filho.
            CustomSearchMode = new BooleanValueNode();
            AddChildNode(CustomSearchMode);
            // Instanciar ValueNode _selectedFolderpara o valor "SelectedFolder" em HorizontalLanguageManagementBulkActionModel e adicioná-lo como node filho.
            SelectedFolder = new FolderModelValueNode();
            AddChildNode(SelectedFolder);
            // Instanciar ValueNode _baseStatespara o valor "BaseStates" em HorizontalLanguageManagementBulkActionModel e adicioná-lo como node filho.
            BaseStates = new BaseStateValueNodeCollection();
            // BaseStates is a plain value node collection, unlike the folder and query lists,
            // which are collection value nodes.
            AddChildNode(BaseStates);
            // Instanciar ValueNode _extraFolderspara o valor "ExtraFolders" em HorizontalLanguageManagementBulkActionModel e adicioná-lo como node filho.
            ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            AddChildNode(ExtraFolders);
            // Instanciar ValueNode _customQueryResultpara o valor "CustomQueryResult" em HorizontalLanguageManagementBulkActionModel e adicioná-lo como node filho.
            CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
            AddChildNode(CustomQueryResult);
            // Instanciar ValueNode _customQueryColumnspara o valor "CustomQueryColumns" em HorizontalLanguageManagementBulkActionModel e adicioná-lo como node filho.
            CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
            AddChildNode(CustomQueryColumns);
            // Instanciar ValueNode _horizontalLanguagesSelectedpara o valor "HorizontalLanguagesSelected" em HorizontalLanguageManagementBulkActionModel e adicioná-lo como node filho.
            HorizontalLanguagesSelected = new Int64ValueNodeCollection();
            // Selected language ids are held as Int64 values, the same type as the result row Id.
            // An id from a row can be stored here unchanged.
            AddChildNode(HorizontalLanguagesSelected);
            // Instanciar ValueNode _resultListSortOrderpara o valor "ResultListSortOrder" em HorizontalLanguageManagementBulkActionModel e adicioná-lo como node filho.
            ResultListSortOrder = new StringValueNode();
            AddChildNode(ResultListSortOrder);
            // The validator is set last, once every child exists.
            Validator = new HorizontalLanguageManagementBulkActionModelValidator();
        }
        #endregion // _CTOR
    } // class HorizontalLanguageManagementBulkActionModelGenerated : MVCInstanceModelBase   
} // namespace Fenlalio.Translator.Mvc.Core.Models.Generated
