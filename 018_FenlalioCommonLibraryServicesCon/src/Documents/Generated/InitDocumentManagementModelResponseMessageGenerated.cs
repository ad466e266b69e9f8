/*
 * Carries the body of a WCF response with indexed search results and their criteria, paging and
 * display flags, a selected folder and extra folders, classification text and lookup lists, and
 * custom query rows with their columns. Each property stores and returns its field unchanged and
 * is marked as a message body member, so it travels as a separate body part under its own name.
 * The members match InitDocumentManagementBulkActionModelResponseMessageGenerated, minus the
 * DocumentsSelected list.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    using System.ServiceModel;
    using System.Runtime.Serialization;


    [MessageContractAttribute()]
    public class InitDocumentManagementModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// MatchingResult and SearchCriteria are independent members. Nothing here checks that the
        /// results came from these criteria, so their pairing depends entirely on the code that
        /// fills the message.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentIndexedSearchQueryResultSetDataContract> _matchingResult;
        
        private DocumentIndexedSearchQueryParametersDataContract _searchCriteria;
        
        /// <summary>
        /// The bool flags are nullable, so a consumer has to check HasValue or call
        /// GetValueOrDefault. Reading .Value on an unset flag throws InvalidOperationException.
        /// </summary>
        private System.Nullable<bool> _displayAdvancedParams;
        
        private System.Nullable<bool> _searchExecuted;
        
        /// <summary>
        /// The three paging numbers have no range or consistency checks. For example, PageNumber 3
        /// with StartIndex 0 and EndIndex 0 is stored exactly as given.
        /// </summary>
        private System.Nullable<int> _pageNumber;
        
        private System.Nullable<int> _startIndex;
        
        private System.Nullable<int> _endIndex;
        
        /// <summary>
        /// Any int or null is accepted here. This class contains no mapping from the number to a
        /// named style.
        /// </summary>
        private System.Nullable<int> _currentPagingStyle;
        
        private System.Nullable<bool> _customSearchMode;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;
        
        private string _docClassificationUIText;
        
        /// <summary>
        /// The autocomplete list of KeyValuePairDataContract entries sits beside the free text in
        /// DocClassificationUIText, but the code does not link the two.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _docClassificationUIAutoCompleteDatasource;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> _extraFolders;
        
        /// <summary>
        /// Rows and columns are separate lists, so editing one is not reflected in the other.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> _customQueryResult;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> _customQueryColumns;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocClassificationEntryDataContract> _docClassificationEntries;
        
        /// <summary>
        /// NonSerialized excludes this field from serializers that respect the attribute. It is
        /// read and written only through ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Each MessageBodyMemberAttribute in this class leaves Name, Namespace and Order unset.
        /// Part names therefore come from the property names, and sender and receiver must agree on
        /// them.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentIndexedSearchQueryResultSetDataContract> MatchingResult {
            get {
                return this._matchingResult;
            }
            set {
                this._matchingResult = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public DocumentIndexedSearchQueryParametersDataContract SearchCriteria {
            get {
                return this._searchCriteria;
            }
            set {
                this._searchCriteria = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public System.Nullable<bool> DisplayAdvancedParams {
            get {
                return this._displayAdvancedParams;
            }
            set {
                this._displayAdvancedParams = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public System.Nullable<bool> SearchExecuted {
            get {
                return this._searchExecuted;
            }
            set {
                this._searchExecuted = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public System.Nullable<int> PageNumber {
            get {
                return this._pageNumber;
            }
            set {
                this._pageNumber = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public System.Nullable<int> StartIndex {
            get {
                return this._startIndex;
            }
            set {
                this._startIndex = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public System.Nullable<int> EndIndex {
            get {
                return this._endIndex;
            }
            set {
                this._endIndex = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public System.Nullable<int> CurrentPagingStyle {
            get {
                return this._currentPagingStyle;
            }
            set {
                this._currentPagingStyle = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public System.Nullable<bool> CustomSearchMode {
            get {
                return this._customSearchMode;
            }
            set {
                this._customSearchMode = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract SelectedFolder {
            get {
                return this._selectedFolder;
            }
            set {
                this._selectedFolder = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string DocClassificationUIText {
            get {
                return this._docClassificationUIText;
            }
            set {
                this._docClassificationUIText = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> DocClassificationUIAutoCompleteDatasource {
            get {
                return this._docClassificationUIAutoCompleteDatasource;
            }
            set {
                this._docClassificationUIAutoCompleteDatasource = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> ExtraFolders {
            get {
                return this._extraFolders;
            }
            set {
                this._extraFolders = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> CustomQueryResult {
            get {
                return this._customQueryResult;
            }
            set {
                this._customQueryResult = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> CustomQueryColumns {
            get {
                return this._customQueryColumns;
            }
            set {
                this._customQueryColumns = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocClassificationEntryDataContract> DocClassificationEntries {
            get {
                return this._docClassificationEntries;
            }
            set {
                this._docClassificationEntries = value;
            }
        }
        
        /// <summary>
        /// ExtensionData implements IExtensibleDataObject. Because it carries no MessageBodyMember
        /// attribute, it is not written as a body part of its own.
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
