/*
 * Holds the state of a horizontal-language management screen as a tree node. That state is the
 * initial action and perspective, plus child value nodes for search criteria, search results,
 * paging, folders, base states and custom query rows and columns. The constructor creates each
 * child node, registers it with AddChildNode and then attaches
 * HorizontalLanguageManagementModelValidator. IsDirty combines the base flag with every child's
 * flag. Child setters are protected, so outside code reaches the child nodes only through the
 * getters.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

using Fenlalio.Translator.Mvc.Core.Models;

            using System;
namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [System.Serializable]
    public abstract class HorizontalLanguageManagementModelGenerated : MVCInstanceModelBase
    {
		#region InitAction
        /// <summary>
        /// Null until the constructor or the setter supplies a value; a null here is replaced with
        /// Index the first time InitAction is read.
        /// </summary>
        private HorizontalLanguageManagementInitActionEnum? _initAction;
		
		/// <summary>
		/// Reading writes the default back into the field. After the first read of a model built
		/// with initAction null, the field holds Index until the setter changes it.
		/// </summary>
		public HorizontalLanguageManagementInitActionEnum InitAction 
        { 
            get
            {
			    if (!_initAction.HasValue)
			    {
                    _initAction = HorizontalLanguageManagementInitActionEnum.Index;
			    }
                return _initAction.Value;
            }
			set
			{
				_initAction = value;
			}
        }
		#endregion //InitAction
        /// <summary>
        /// Null means no perspective was chosen; unlike _initAction, the getter never fills this
        /// field in.
        /// </summary>
        private HorizontalLanguageManagementPerspectiveEnum? _enumCurrentPerspective = default(HorizontalLanguageManagementPerspectiveEnum?);

		#region CurrentPerspective
		/// <summary>
		/// Returns Default on every read while the field is null, without storing it. For example,
		/// constructing with initPerspective null and reading twice gives Default both times and
		/// leaves the field null.
		/// </summary>
		public HorizontalLanguageManagementPerspectiveEnum CurrentPerspective
		{
			get
			{
			    if (!_enumCurrentPerspective.HasValue)
			    {  return (HorizontalLanguageManagementPerspectiveEnum)HorizontalLanguageManagementPerspectiveEnum.Default; }

				return (HorizontalLanguageManagementPerspectiveEnum)_enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
		#endregion //CurrentPerspective
        private System.Collections.Generic.List<string> availableScreenCodes;

        /// <summary>
        /// result of the search
        /// </summary>
        HorizontalLanguageIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        /// <summary>
        /// Assigned in the constructor; IsDirty reads the backing field directly, so this and the
        /// other child nodes must not be left null.
        /// </summary>
        public virtual HorizontalLanguageIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult 
        {
            get { return _matchingResult; }
            protected set { _matchingResult = value; }
        }
        HorizontalLanguageIndexedSearchQueryParametersModelValueNode _searchCriteria;
        public virtual HorizontalLanguageIndexedSearchQueryParametersModelValueNode SearchCriteria 
        {
            get { return _searchCriteria; }
            protected set { _searchCriteria = value; }
        }
        BooleanValueNode _displayAdvancedParams;
        public virtual BooleanValueNode DisplayAdvancedParams 
        {
            get { return _displayAdvancedParams; }
            protected set { _displayAdvancedParams = value; }
        }
        BooleanValueNode _searchExecuted;
        public virtual BooleanValueNode SearchExecuted 
        {
            get { return _searchExecuted; }
            protected set { _searchExecuted = value; }
        }
        Int32ValueNode _pageNumber;
        public virtual Int32ValueNode PageNumber 
        {
            get { return _pageNumber; }
            protected set { _pageNumber = value; }
        }
        Int32ValueNode _startIndex;
        public virtual Int32ValueNode StartIndex 
        {
            get { return _startIndex; }
            protected set { _startIndex = value; }
        }
        Int32ValueNode _endIndex;
        public virtual Int32ValueNode EndIndex 
        {
            get { return _endIndex; }
            protected set { _endIndex = value; }
        }
        Int32ValueNode _currentPagingStyle;
        public virtual Int32ValueNode CurrentPagingStyle 
        {
            get { return _currentPagingStyle; }
            protected set { _currentPagingStyle = value; }
        }
        BooleanValueNode _customSearchMode;
        public virtual BooleanValueNode CustomSearchMode 
        {
            get { return _customSearchMode; }
            protected set { _customSearchMode = value; }
        }
        FolderModelValueNode _selectedFolder;
        public virtual FolderModelValueNode SelectedFolder 
        {
            get { return _selectedFolder; }
            protected set { _selectedFolder = value; }
        }
        BaseStateValueNodeCollection _baseStates;
        public virtual BaseStateValueNodeCollection BaseStates 
        {
            get { return _baseStates; }
            protected set { _baseStates = value; }
        }
        FolderModelValueNodeCollectionValueNode _extraFolders;
        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders 
        {
            get { return _extraFolders; }
            protected set { _extraFolders = value; }
        }
        QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult 
        {
            get { return _customQueryResult; }
            protected set { _customQueryResult = value; }
        }
        QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns 
        {
            get { return _customQueryColumns; }
            protected set { _customQueryColumns = value; }
        }

        /// <summary>
        /// True when the base model or any child node reports changes; the || chain stops at the
        /// first dirty node it meets. Each backing field is dereferenced, so a null child would
        /// throw a NullReferenceException here.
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
                    || _baseStates.IsDirty
                    || _extraFolders.IsDirty
                    || _customQueryResult.IsDirty
                    || _customQueryColumns.IsDirty
                    ; 
            }
        }
        
        /// <summary>
		/// HorizontalLanguageManagement Model Constructor
        /// </summary>
        public HorizontalLanguageManagementModelGenerated(HorizontalLanguageManagementInitActionEnum? initAction, HorizontalLanguageManagementPerspectiveEnum? initPerspective)
        {
			// Passing null for either argument leaves the choice to the getters, which give Index
			// for InitAction and Default for CurrentPerspective.
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
            // Creating collapsed NodeId
            this.NodeId = new NodeIdentifier() { Name = "HorizontalLanguageManagementModel", Owner = this };

            // Each child is created through its property setter and then passed to AddChildNode,
            // so the same instance backs the property and is registered on this node. Adding a new
            // child means adding a field, a property, this create-and-add pair and a term in
            // IsDirty.
            MatchingResult = new HorizontalLanguageIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(MatchingResult);
            SearchCriteria = new HorizontalLanguageIndexedSearchQueryParametersModelValueNode();
            this.AddChildNode(SearchCriteria);
            DisplayAdvancedParams = new BooleanValueNode();
            this.AddChildNode(DisplayAdvancedParams);
            SearchExecuted = new BooleanValueNode();
            this.AddChildNode(SearchExecuted);
            PageNumber = new Int32ValueNode();
            this.AddChildNode(PageNumber);
            StartIndex = new Int32ValueNode();
            this.AddChildNode(StartIndex);
            EndIndex = new Int32ValueNode();
            this.AddChildNode(EndIndex);
            CurrentPagingStyle = new Int32ValueNode();
            this.AddChildNode(CurrentPagingStyle);
            CustomSearchMode = new BooleanValueNode();
            this.AddChildNode(CustomSearchMode);
            SelectedFolder = new FolderModelValueNode();
            this.AddChildNode(SelectedFolder);
            BaseStates = new BaseStateValueNodeCollection();
            this.AddChildNode(BaseStates);
            ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(ExtraFolders);
            CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(CustomQueryResult);
            CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(CustomQueryColumns);

            // Set after all children exist; the validator it creates adds no checks and always
            // returns true.
            this.Validator = new HorizontalLanguageManagementModelValidator();
        }
    }
}
