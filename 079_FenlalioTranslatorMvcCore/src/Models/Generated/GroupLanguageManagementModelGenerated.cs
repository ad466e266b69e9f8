namespace Fenlalio.Translator.Mvc.Core.Models.Generated {
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    
    /// <summary>
    /// Generated code.
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute(@"FENLALIO Visual Studio Code Generation Toolset", @"3.0")]
    public abstract partial class GroupLanguageManagementModelGenerated : MVCInstanceModelBase {
        
        private Nullable<GroupLanguageManagementInitActionEnum> _initAction;
        
        private SentenceGroupIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        
        private SentenceGroupIndexedSearchQueryParametersModelValueNode _searchCriteria;
        
        private BooleanValueNode _displayAdvancedParams;
        
        private BooleanValueNode _searchExecuted;
        
        private Int32ValueNode _pageNumber;
        
        private Int32ValueNode _startIndex;
        
        private Int32ValueNode _endIndex;
        
        private Int32ValueNode _currentPagingStyle;
        
        private BooleanValueNode _customSearchMode;
        
        private FolderModelValueNode _selectedFolder;
        
        private SentenceGroupTypeValueNodeCollection _sentenceGroupTypes;
        
        private FolderModelValueNodeCollectionValueNode _extraFolders;
        
        private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        
        private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
        
        private LanguageModelValueNode _language;
        
        private StringValueNode _languageCode;
        
        private Int64ValueNode _languageId;
        
        private Int64ValueNode _scopeId;
        
        private StringValueNode _fileId;
        
        private StringValueNode _format;
        
        private StringValueNode _importFileName;
        
        private StringValueNode _importFileLocation;
        
        private StringValueNode _importFileFormat;
        
        private StringValueNode _importFileLanguageCode;
        
        private StringValueNode _importFileLanguageId;
        
        private Nullable<GroupLanguageManagementPerspectiveEnum> _enumCurrentPerspective;

        /// <summary>
        /// Gets the current/last init action used for instantiating the model.
        /// The instantiation can use different init actions depending on the action it was called from.
        /// </summary>
        public GroupLanguageManagementInitActionEnum InitAction {
            get {
                if ((_initAction.HasValue == false)) {
                    _initAction = GroupLanguageManagementInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set {
                _initAction = value;
            }
        }

        /// <summary>
        /// Gets the current perspective the model is used with.
        /// </summary>
        public GroupLanguageManagementPerspectiveEnum CurrentPerspective {
            get {
                if ((this._enumCurrentPerspective.HasValue == false)) {
                    return GroupLanguageManagementPerspectiveEnum.Default;
                }
                return this._enumCurrentPerspective.Value;
            }
            set {
                this._enumCurrentPerspective = value;
            }
        }
        
        /// <summary>
        /// Gets the search results.
        /// </summary>
        [GeneratedCode("FENLALIO Visual Studio Code Generation Toolset", "3.1.1.0")]
        public virtual SentenceGroupIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult {
            get {
                return this._matchingResult;
            }
            protected set {
                this._matchingResult = value;
            }
        }
        
        /// <summary>
        /// Gets the model to use for search query execution.
        /// </summary>
        [GeneratedCode("FENLALIO Visual Studio Code Generation Toolset", "3.1.1.0")]
        public virtual SentenceGroupIndexedSearchQueryParametersModelValueNode SearchCriteria {
            get {
                return this._searchCriteria;
            }
            protected set {
                this._searchCriteria = value;
            }
        }
        
        /// <summary>
        /// Gets the check if search params are to be displayed.
        /// </summary>
        [GeneratedCode("FENLALIO Visual Studio Code Generation Toolset", "3.1.1.0")]
        public virtual BooleanValueNode DisplayAdvancedParams {
            get {
                return this._displayAdvancedParams;
            }
            protected set {
                this._displayAdvancedParams = value;
            }
        }
        
        /// <summary>
        /// Gets the was search executed?
        /// </summary>
        [GeneratedCode("FENLALIO Visual Studio Code Generation Toolset", "3.1.1.0")]
        public virtual BooleanValueNode SearchExecuted {
            get {
                return this._searchExecuted;
            }
            protected set {
                this._searchExecuted = value;
            }
        }
        
        /// <summary>
        /// Gets the page number.
        /// </summary>
        [GeneratedCode("FENLALIO Visual Studio Code Generation Toolset", "3.1.1.0")]
        public virtual Int32ValueNode PageNumber {
            get {
                return this._pageNumber;
            }
            protected set {
                this._pageNumber = value;
            }
        }
        
        /// <summary>
        /// Gets the start Index.
        /// </summary>
        [GeneratedCode("FENLALIO Visual Studio Code Generation Toolset", "3.1.1.0")]
        public virtual Int32ValueNode StartIndex {
            get {
                return this._startIndex;
            }
            protected set {
                this._startIndex = value;
            }
        }
        
        /// <summary>
        /// Gets the end Index.
        /// </summary>
        [GeneratedCode("FENLALIO Visual Studio Code Generation Toolset", "3.1.1.0")]
        public virtual Int32ValueNode EndIndex {
            get {
                return this._endIndex;
            }
            protected set {
                this._endIndex = value;
            }
        }
        
        /// <summary>
        /// Gets the current paging style.
        /// </summary>
        [GeneratedCode("FENLALIO Visual Studio Code Generation Toolset", "3.1.1.0")]
        public virtual Int32ValueNode CurrentPagingStyle {
            get {
                return this._currentPagingStyle;
            }
            protected set {
                this._currentPagingStyle = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value that inidicates if the custom search is to be performed.
        /// </summary>
        [GeneratedCode("FENLALIO Visual Studio Code Generation Toolset", "3.1.1.0")]
        public virtual BooleanValueNode CustomSearchMode {
            get {
                return this._customSearchMode;
            }
            protected set {
                this._customSearchMode = value;
            }
        }
        
        /// <summary>
        /// Gets the currently selected folder.
        /// </summary>
        [GeneratedCode("FENLALIO Visual Studio Code Generation Toolset", "3.1.1.0")]
        public virtual FolderModelValueNode SelectedFolder {
            get {
                return this._selectedFolder;
            }
            protected set {
                this._selectedFolder = value;
            }
        }
        
        /// <summary>
        /// Gets the collection of all available sentence group types.
        /// </summary>
        [GeneratedCode("FENLALIO Visual Studio Code Generation Toolset", "3.1.1.0")]
        public virtual SentenceGroupTypeValueNodeCollection SentenceGroupTypes {
            get {
                return this._sentenceGroupTypes;
            }
            protected set {
                this._sentenceGroupTypes = value;
            }
        }
        
        /// <summary>
        /// Gets the folder list to use for searching.
        /// </summary>
        [GeneratedCode("FENLALIO Visual Studio Code Generation Toolset", "3.1.1.0")]
        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders {
            get {
                return this._extraFolders;
            }
            protected set {
                this._extraFolders = value;
            }
        }
        
        /// <summary>
        /// Gets the collection of query results belonging to a custom query which is used on a specific browser page.
        /// </summary>
        [GeneratedCode("FENLALIO Visual Studio Code Generation Toolset", "3.1.1.0")]
        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult {
            get {
                return this._customQueryResult;
            }
            protected set {
                this._customQueryResult = value;
            }
        }
        
        /// <summary>
        /// Gets the collection of query results columns prepariring a custom query which is used on a specific browser page.
        /// </summary>
        [GeneratedCode("FENLALIO Visual Studio Code Generation Toolset", "3.1.1.0")]
        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns {
            get {
                return this._customQueryColumns;
            }
            protected set {
                this._customQueryColumns = value;
            }
        }
        
        /// <summary>
        /// Gets the reference to the language model representing the horizontal language.
        /// </summary>
        [GeneratedCode("FENLALIO Visual Studio Code Generation Toolset", "3.1.1.0")]
        public virtual LanguageModelValueNode Language {
            get {
                return this._language;
            }
            protected set {
                this._language = value;
            }
        }
        
        /// <summary>
        /// Gets the language code.
        /// </summary>
        [GeneratedCode("FENLALIO Visual Studio Code Generation Toolset", "3.1.1.0")]
        public virtual StringValueNode LanguageCode {
            get {
                return this._languageCode;
            }
            protected set {
                this._languageCode = value;
            }
        }
        
        /// <summary>
        /// Gets the language ID.
        /// </summary>
        [GeneratedCode("FENLALIO Visual Studio Code Generation Toolset", "3.1.1.0")]
        public virtual Int64ValueNode LanguageId {
            get {
                return this._languageId;
            }
            protected set {
                this._languageId = value;
            }
        }
        
        /// <summary>
        /// Gets the scope ID.
        /// </summary>
        [GeneratedCode("FENLALIO Visual Studio Code Generation Toolset", "3.1.1.0")]
        public virtual Int64ValueNode ScopeId {
            get {
                return this._scopeId;
            }
            protected set {
                this._scopeId = value;
            }
        }
        
        /// <summary>
        /// Gets file id.
        /// </summary>
        [GeneratedCode("FENLALIO Visual Studio Code Generation Toolset", "3.1.1.0")]
        public virtual StringValueNode FileId {
            get {
                return this._fileId;
            }
            protected set {
                this._fileId = value;
            }
        }
        
        /// <summary>
        /// Gets the Format.
        /// </summary>
        [GeneratedCode("FENLALIO Visual Studio Code Generation Toolset", "3.1.1.0")]
        public virtual StringValueNode Format {
            get {
                return this._format;
            }
            protected set {
                this._format = value;
            }
        }
        
        /// <summary>
        /// Gets the File name.
        /// </summary>
        [GeneratedCode("FENLALIO Visual Studio Code Generation Toolset", "3.1.1.0")]
        public virtual StringValueNode ImportFileName {
            get {
                return this._importFileName;
            }
            protected set {
                this._importFileName = value;
            }
        }
        
        /// <summary>
        /// Gets the FileLocation.
        /// </summary>
        [GeneratedCode("FENLALIO Visual Studio Code Generation Toolset", "3.1.1.0")]
        public virtual StringValueNode ImportFileLocation {
            get {
                return this._importFileLocation;
            }
            protected set {
                this._importFileLocation = value;
            }
        }
        
        /// <summary>
        /// Gets the FileFormat.
        /// </summary>
        [GeneratedCode("FENLALIO Visual Studio Code Generation Toolset", "3.1.1.0")]
        public virtual StringValueNode ImportFileFormat {
            get {
                return this._importFileFormat;
            }
            protected set {
                this._importFileFormat = value;
            }
        }
        
        /// <summary>
        /// Gets the FileLanguageCode.
        /// </summary>
        [GeneratedCode("FENLALIO Visual Studio Code Generation Toolset", "3.1.1.0")]
        public virtual StringValueNode ImportFileLanguageCode {
            get {
                return this._importFileLanguageCode;
            }
            protected set {
                this._importFileLanguageCode = value;
            }
        }
        
        /// <summary>
        /// Gets the FileLanguageId.
        /// </summary>
        [GeneratedCode("FENLALIO Visual Studio Code Generation Toolset", "3.1.1.0")]
        public virtual StringValueNode ImportFileLanguageId {
            get {
                return this._importFileLanguageId;
            }
            protected set {
                this._importFileLanguageId = value;
            }
        }
        
        /// <summary>
        /// Gets a value indicating whether this instance is dirty.
        /// Is dirty is false only if the node and all its child nodes are clean.
        /// </summary>
        [GeneratedCode("FENLALIO Visual Studio Code Generation Toolset", "3.1.1.0")]
        public override bool IsDirty {
            get {
                return (
                            (base.IsDirty 
                            || (this._matchingResult.IsDirty 
                            || (this._searchCriteria.IsDirty 
                            || (this._displayAdvancedParams.IsDirty 
                            || (this._searchExecuted.IsDirty 
                            || (this._pageNumber.IsDirty 
                            || (this._startIndex.IsDirty 
                            || (this._endIndex.IsDirty 
                            || (this._currentPagingStyle.IsDirty 
                            || (this._customSearchMode.IsDirty 
                            || (this._selectedFolder.IsDirty 
                            || (this._sentenceGroupTypes.IsDirty 
                            || (this._extraFolders.IsDirty 
                            || (this._customQueryResult.IsDirty 
                            || (this._customQueryColumns.IsDirty 
                            || (this._language.IsDirty 
                            || (this._languageCode.IsDirty 
                            || (this._languageId.IsDirty 
                            || (this._scopeId.IsDirty 
                            || (this._fileId.IsDirty 
                            || (this._format.IsDirty 
                            || (this._importFileName.IsDirty 
                            || (this._importFileLocation.IsDirty 
                            || (this._importFileFormat.IsDirty 
                            || (this._importFileLanguageCode.IsDirty || this._importFileLanguageId.IsDirty))))))))))))))))))))))))));
            }
        }

        public GroupLanguageManagementModelGenerated(Nullable<GroupLanguageManagementInitActionEnum> initAction, Nullable<GroupLanguageManagementPerspectiveEnum> initPerspective) 
                : base() {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            NodeIdentifier newNodeIdentifier = new NodeIdentifier();
            newNodeIdentifier.Name = "GroupLanguageManagementModel";
            newNodeIdentifier.Owner = this;
            this.NodeId = newNodeIdentifier;
            this.MatchingResult = new SentenceGroupIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.MatchingResult);
            this.SearchCriteria = new SentenceGroupIndexedSearchQueryParametersModelValueNode();
            this.AddChildNode(this.SearchCriteria);
            this.DisplayAdvancedParams = new BooleanValueNode();
            this.AddChildNode(this.DisplayAdvancedParams);
            this.SearchExecuted = new BooleanValueNode();
            this.AddChildNode(this.SearchExecuted);
            this.PageNumber = new Int32ValueNode();
            this.AddChildNode(this.PageNumber);
            this.StartIndex = new Int32ValueNode();
            this.AddChildNode(this.StartIndex);
            this.EndIndex = new Int32ValueNode();
            this.AddChildNode(this.EndIndex);
            this.CurrentPagingStyle = new Int32ValueNode();
            this.AddChildNode(this.CurrentPagingStyle);
            this.CustomSearchMode = new BooleanValueNode();
            this.AddChildNode(this.CustomSearchMode);
            this.SelectedFolder = new FolderModelValueNode();
            this.AddChildNode(this.SelectedFolder);
            this.SentenceGroupTypes = new SentenceGroupTypeValueNodeCollection();
            this.AddChildNode(this.SentenceGroupTypes);
            this.ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ExtraFolders);
            this.CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryResult);
            this.CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryColumns);
            this.Language = new LanguageModelValueNode();
            this.AddChildNode(this.Language);
            this.LanguageCode = new StringValueNode();
            this.AddChildNode(this.LanguageCode);
            this.LanguageId = new Int64ValueNode();
            this.AddChildNode(this.LanguageId);
            this.ScopeId = new Int64ValueNode();
            this.AddChildNode(this.ScopeId);
            this.FileId = new StringValueNode();
            this.AddChildNode(this.FileId);
            this.Format = new StringValueNode();
            this.AddChildNode(this.Format);
            this.ImportFileName = new StringValueNode();
            this.AddChildNode(this.ImportFileName);
            this.ImportFileLocation = new StringValueNode();
            this.AddChildNode(this.ImportFileLocation);
            this.ImportFileFormat = new StringValueNode();
            this.AddChildNode(this.ImportFileFormat);
            this.ImportFileLanguageCode = new StringValueNode();
            this.AddChildNode(this.ImportFileLanguageCode);
            this.ImportFileLanguageId = new StringValueNode();
            this.AddChildNode(this.ImportFileLanguageId);
            this.Validator = new GroupLanguageManagementModelValidator();
        }
    }
}
