/*
 * Holds the state of a global search screen as a tree of value nodes: results, criteria, the full
 * and selected system-object lists, the add and remove pick lists, paging values, search text and
 * folders. The constructor creates each node property, registers it under a root node id named
 * "GlobalSearchModel" and sets the validator, so IsDirty can read the backing fields directly.
 * InitAction and CurrentPerspective keep nullable backing fields and fall back to Index and
 * Default when unset. Node properties have protected setters, so outside code changes node values
 * rather than replacing nodes.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.Generated {
    /// <summary>
    /// Marked Serializable, so every field type, including each value node, must also be
    /// serializable for the model to be serialized.
    /// </summary>
    [System.Serializable]
    public abstract class GlobalSearchModelGenerated : MVCInstanceModelBase {
        /// <summary>
        /// Null means no perspective was given. The CurrentPerspective getter then reports Default
        /// without storing it.
        /// </summary>
        private GlobalSearchPerspectiveEnum? _enumCurrentPerspective = default(GlobalSearchPerspectiveEnum?);

        /// <summary>
        /// Null until set or first read.
        /// </summary>
        private GlobalSearchInitActionEnum? _initAction = null;
        public GlobalSearchInitActionEnum InitAction {
            get {
                // On the first read of an unset action, Index is written into the field. Example:
                // constructed with a null initAction, the first get stores Index and later reads
                // return that stored value.
                if (_initAction == null) {
                    _initAction = GlobalSearchInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            // The property is non-nullable, so once the action is set through it the field cannot
            // return to null; only the constructor can pass null.
            set { _initAction = value; }
        }
        /// <summary>
        /// Gets or sets the CurrentPerspective value.
        /// 
        /// Default = Default
        /// 
        /// </summary>
        public GlobalSearchPerspectiveEnum CurrentPerspective {
            get {
                // Unlike InitAction, the fallback is computed on each read and never written back,
                // so the field stays null until something is assigned.
                return _enumCurrentPerspective ?? GlobalSearchPerspectiveEnum.Default;
            }
            set { _enumCurrentPerspective = value; }
        }

        private List<string> availableScreenCodes;

        private GlobalSearchResultItemModelValueNodeCollectionValueNode _matchingResults;
        /// <summary>
        /// Like every node property below, this is virtual with a protected setter. The constructor
        /// assigns it and adds it as a child node.
        /// </summary>
        public virtual GlobalSearchResultItemModelValueNodeCollectionValueNode MatchingResults {
            get { return _matchingResults; }
            protected set { _matchingResults = value; }
        }
 
        private GlobalSearchParametersModelValueNode _searchCriteria;
        public virtual GlobalSearchParametersModelValueNode SearchCriteria {
            get { return _searchCriteria; }
            protected set { _searchCriteria = value; }
        }
 
        /// <summary>
        /// Full key/value list; the selection controller looks up each picked key here with Single
        /// to copy its display value.
        /// </summary>
        private KeyValuePairModelValueNodeCollectionValueNode _systemObjects;
        public virtual KeyValuePairModelValueNodeCollectionValueNode SystemObjects {
            get { return _systemObjects; }
            protected set { _systemObjects = value; }
        }
 
        /// <summary>
        /// Accumulated selection. The controller creates its value when it has none and appends
        /// pairs by key without duplicates.
        /// </summary>
        private KeyValuePairModelValueNodeCollectionValueNode _selectedSystemObjects;
        public virtual KeyValuePairModelValueNodeCollectionValueNode SelectedSystemObjects {
            get { return _selectedSystemObjects; }
            protected set { _selectedSystemObjects = value; }
        }
 
        private StringValueNodeCollection _systemObjectsSelectionToRemove;
        public virtual StringValueNodeCollection SystemObjectsSelectionToRemove {
            get { return _systemObjectsSelectionToRemove; }
            protected set { _systemObjectsSelectionToRemove = value; }
        }
 
        /// <summary>
        /// Keys picked in the support view; the add action needs at least one child here before it
        /// merges anything.
        /// </summary>
        private StringValueNodeCollection _systemObjectsSelectionToAdd;
        public virtual StringValueNodeCollection SystemObjectsSelectionToAdd {
            get { return _systemObjectsSelectionToAdd; }
            protected set { _systemObjectsSelectionToAdd = value; }
        }
 
        private StringValueNode _globalSearchContextText;
        public virtual StringValueNode GlobalSearchContextText {
            get { return _globalSearchContextText; }
            protected set { _globalSearchContextText = value; }
        }
 
        private StringValueNode _lookUpButtonUrl;
        public virtual StringValueNode LookUpButtonUrl {
            get { return _lookUpButtonUrl; }
            protected set { _lookUpButtonUrl = value; }
        }
 
        private BooleanValueNode _displayAdvancedParameters;
        public virtual BooleanValueNode DisplayAdvancedParameters {
            get { return _displayAdvancedParameters; }
            protected set { _displayAdvancedParameters = value; }
        }
 
        private Int32ValueNode _startIndex;
        public virtual Int32ValueNode StartIndex {
            get { return _startIndex; }
            protected set { _startIndex = value; }
        }
 
        private Int32ValueNode _endIndex;
        public virtual Int32ValueNode EndIndex {
            get { return _endIndex; }
            protected set { _endIndex = value; }
        }
 
        private Int32ValueNode _pageNumber;
        public virtual Int32ValueNode PageNumber {
            get { return _pageNumber; }
            protected set { _pageNumber = value; }
        }
 
        private Int32ValueNode _currentPagingStyle;
        public virtual Int32ValueNode CurrentPagingStyle {
            get { return _currentPagingStyle; }
            protected set { _currentPagingStyle = value; }
        }
 
        private StringValueNode _searchText;
        public virtual StringValueNode SearchText {
            get { return _searchText; }
            protected set { _searchText = value; }
        }
 
        private FolderModelValueNodeCollectionValueNode _extraFolders;
        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders {
            get { return _extraFolders; }
            protected set { _extraFolders = value; }
        }
 
        private FolderModelValueNode _selectedFolder;
        public virtual FolderModelValueNode SelectedFolder {
            get { return _selectedFolder; }
            protected set { _selectedFolder = value; }
        }
 

        /// <summary>
        /// Gets a value indicating whether this instance's data has changed.
        /// 
        /// Returns true if any child entity is dirty ((e.g. the MatchingResults, SearchCriteria, SystemObjects, SelectedSystemObjects, SystemObjectsSelectionToRemove, SystemObjectsSelectionToAdd, GlobalSearchContextText, LookUpButtonUrl, DisplayAdvancedParameters, StartIndex, EndIndex, PageNumber, CurrentPagingStyle, SearchText, ExtraFolders, SelectedFolder))
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is dirty; otherwise, <c>false</c>.
        /// </value>
        public override bool IsDirty {
            get {
                // ORs base.IsDirty with all sixteen node fields and stops at the first dirty one.
                // A field set to null through a protected setter would throw here. InitAction and
                // CurrentPerspective are not read, so changing only those does not affect this
                // result.
                return 
                    base.IsDirty || _matchingResults.IsDirty||_searchCriteria.IsDirty||_systemObjects.IsDirty||_selectedSystemObjects.IsDirty||_systemObjectsSelectionToRemove.IsDirty||_systemObjectsSelectionToAdd.IsDirty||_globalSearchContextText.IsDirty||_lookUpButtonUrl.IsDirty||_displayAdvancedParameters.IsDirty||_startIndex.IsDirty||_endIndex.IsDirty||_pageNumber.IsDirty||_currentPagingStyle.IsDirty||_searchText.IsDirty||_extraFolders.IsDirty||_selectedFolder.IsDirty;
            }
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="GlobalSearchModelGenerated"/> class.
        /// </summary>
        public GlobalSearchModelGenerated(GlobalSearchInitActionEnum? initAction, GlobalSearchPerspectiveEnum? initPerspective) {
            // The raw nullable arguments are stored as given; nulls are resolved later by the
            // property getters.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // The root node gets a fixed name and this instance as its owner.
            NodeId = new NodeIdentifier() { Name = "GlobalSearchModel", Owner = this };

            // Each node is created and then registered as a child right away. A new node property
            // needs both steps plus a term in IsDirty to take part in dirty tracking.
            MatchingResults = new GlobalSearchResultItemModelValueNodeCollectionValueNode();
            this.AddChildNode(MatchingResults);
            SearchCriteria = new GlobalSearchParametersModelValueNode();
            this.AddChildNode(SearchCriteria);
            SystemObjects = new KeyValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(SystemObjects);
            SelectedSystemObjects = new KeyValuePairModelValueNodeCollectionValueNode();
            this.AddChildNode(SelectedSystemObjects);
            SystemObjectsSelectionToRemove = new StringValueNodeCollection();
            this.AddChildNode(SystemObjectsSelectionToRemove);
            SystemObjectsSelectionToAdd = new StringValueNodeCollection();
            this.AddChildNode(SystemObjectsSelectionToAdd);
            GlobalSearchContextText = new StringValueNode();
            this.AddChildNode(GlobalSearchContextText);
            LookUpButtonUrl = new StringValueNode();
            this.AddChildNode(LookUpButtonUrl);
            DisplayAdvancedParameters = new BooleanValueNode();
            this.AddChildNode(DisplayAdvancedParameters);
            StartIndex = new Int32ValueNode();
            this.AddChildNode(StartIndex);
            EndIndex = new Int32ValueNode();
            this.AddChildNode(EndIndex);
            PageNumber = new Int32ValueNode();
            this.AddChildNode(PageNumber);
            CurrentPagingStyle = new Int32ValueNode();
            this.AddChildNode(CurrentPagingStyle);
            SearchText = new StringValueNode();
            this.AddChildNode(SearchText);
            ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(ExtraFolders);
            SelectedFolder = new FolderModelValueNode();
            this.AddChildNode(SelectedFolder);
            
            // Set last, once all children exist. The shown OnValidate of this validator's
            // generated base returns true for any node.
            base.Validator = new GlobalSearchModelValidator();
        }
    }
}
