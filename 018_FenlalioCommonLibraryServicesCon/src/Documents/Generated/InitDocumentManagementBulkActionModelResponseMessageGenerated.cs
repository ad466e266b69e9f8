/*
 * Carries the body of a WCF response holding several groups of data: indexed search result sets
 * and the criteria behind them, paging numbers and mode flags, a selected folder with extra
 * folders, classification text and lookup lists, custom query rows and columns, and a list of
 * selected document ids. Every property is a field-backed accessor marked as a message body
 * member, so each travels as its own body part named after the property. Nothing is validated,
 * defaulted or copied on the way in or out. The members are the same as
 * InitDocumentManagementModelResponseMessageGenerated's, plus DocumentsSelected.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitDocumentManagementBulkActionModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Result sets are held in a CustomListDataContract. The setter stores whatever reference
        /// it receives, so a null list and an empty list stay distinct states that a consumer may
        /// need to tell apart.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentIndexedSearchQueryResultSetDataContract> _matchingResult;
        
        private DocumentIndexedSearchQueryParametersDataContract _searchCriteria;
        
        /// <summary>
        /// The flags are nullable, so each has three states, and null means the sender never set
        /// it. A reader that calls .Value without checking HasValue gets an
        /// InvalidOperationException on an unset flag.
        /// </summary>
        private System.Nullable<bool> _displayAdvancedParams;
        
        private System.Nullable<bool> _searchExecuted;
        
        /// <summary>
        /// PageNumber, StartIndex and EndIndex are stored independently. Nothing here derives the
        /// indexes from the page or checks that StartIndex does not exceed EndIndex, so keeping
        /// them consistent is left to whoever fills the message.
        /// </summary>
        private System.Nullable<int> _pageNumber;
        
        private System.Nullable<int> _startIndex;
        
        private System.Nullable<int> _endIndex;
        
        /// <summary>
        /// CurrentPagingStyle is a bare nullable int with no enum or range check, so any integer,
        /// or null, passes through unchanged.
        /// </summary>
        private System.Nullable<int> _currentPagingStyle;
        
        private System.Nullable<bool> _customSearchMode;
        
        /// <summary>
        /// The selected folder and the ExtraFolders list share the FolderDataContract type, and
        /// nothing stops the same folder from appearing in both.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;
        
        private string _docClassificationUIText;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _docClassificationUIAutoCompleteDatasource;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> _extraFolders;
        
        /// <summary>
        /// CustomQueryResult rows and CustomQueryColumns are separate properties. Nothing in this
        /// class keeps them in step, so updating one without the other goes undetected.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> _customQueryResult;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> _customQueryColumns;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocClassificationEntryDataContract> _docClassificationEntries;
        
        /// <summary>
        /// Document ids are held as long values. This class neither removes duplicates nor sorts
        /// them.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _documentsSelected;
        
        /// <summary>
        /// NonSerialized keeps this field out of serializers that honour that attribute. The value
        /// is reached only through the ExtensionData property.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// No MessageBodyMemberAttribute here sets a Name, so each body part takes its property's
        /// name. Renaming a property therefore changes the wire contract, and both ends must change
        /// together.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentIndexedSearchQueryResultSetDataContract> MatchingResult {
            get {
                return this._matchingResult;
            }
            set {
                this._matchingResult = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public DocumentIndexedSearchQueryParametersDataContract SearchCriteria {
            get {
                return this._searchCriteria;
            }
            set {
                this._searchCriteria = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> DisplayAdvancedParams {
            get {
                return this._displayAdvancedParams;
            }
            set {
                this._displayAdvancedParams = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SearchExecuted {
            get {
                return this._searchExecuted;
            }
            set {
                this._searchExecuted = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> PageNumber {
            get {
                return this._pageNumber;
            }
            set {
                this._pageNumber = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> StartIndex {
            get {
                return this._startIndex;
            }
            set {
                this._startIndex = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> EndIndex {
            get {
                return this._endIndex;
            }
            set {
                this._endIndex = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> CurrentPagingStyle {
            get {
                return this._currentPagingStyle;
            }
            set {
                this._currentPagingStyle = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CustomSearchMode {
            get {
                return this._customSearchMode;
            }
            set {
                this._customSearchMode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract SelectedFolder {
            get {
                return this._selectedFolder;
            }
            set {
                this._selectedFolder = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocClassificationUIText {
            get {
                return this._docClassificationUIText;
            }
            set {
                this._docClassificationUIText = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> DocClassificationUIAutoCompleteDatasource {
            get {
                return this._docClassificationUIAutoCompleteDatasource;
            }
            set {
                this._docClassificationUIAutoCompleteDatasource = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> ExtraFolders {
            get {
                return this._extraFolders;
            }
            set {
                this._extraFolders = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> CustomQueryResult {
            get {
                return this._customQueryResult;
            }
            set {
                this._customQueryResult = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> CustomQueryColumns {
            get {
                return this._customQueryColumns;
            }
            set {
                this._customQueryColumns = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocClassificationEntryDataContract> DocClassificationEntries {
            get {
                return this._docClassificationEntries;
            }
            set {
                this._docClassificationEntries = value;
            }
        }
        
        /// <summary>
        /// The getter returns the same list instance that was set, so changes made through it alter
        /// the message itself.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> DocumentsSelected {
            get {
                return this._documentsSelected;
            }
            set {
                this._documentsSelected = value;
            }
        }
        
        /// <summary>
        /// ExtensionData satisfies IExtensibleDataObject, the slot DataContractSerializer uses to
        /// keep unrecognised elements for round-tripping. It has no MessageBodyMember attribute, so
        /// it is not sent as a body part of its own.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
