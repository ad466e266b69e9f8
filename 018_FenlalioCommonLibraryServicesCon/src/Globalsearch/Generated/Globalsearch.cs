#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated {
    
    
    /// <summary>
    /// Message contract whose body carries search results, criteria, several system-object lists,
    /// paging values, search text and folder data. The properties only store values, with no
    /// validation or defaults, so anything not assigned stays null. No body member sets Order, so
    /// WCF lays the body parts out alphabetically by name and moving a declaration here does not
    /// change the wire layout.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class InitGlobalSearchModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Holds whatever the serializer read but could not map to a member, so it can be written
        /// back on the next serialization. NonSerialized keeps it out of field-based runtime
        /// serialization; it is reached only through ExtensionData.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// None of the list fields is initialised, so a null list and an empty list are different
        /// states that readers must tell apart before enumerating.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchResultItemDataContract> _matchingResults;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchParametersDataContract _searchCriteria;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _systemObjects;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _selectedSystemObjects;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _systemObjectsSelectionToRemove;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _systemObjectsSelectionToAdd;
        
        private string _globalSearchContextText;
        
        private string _lookUpButtonUrl;
        
        /// <summary>
        /// Nullable so the flag can be left unset: null is distinct from false, and whatever reads
        /// it chooses the default.
        /// </summary>
        private System.Nullable<bool> _displayAdvancedParameters;
        
        /// <summary>
        /// The paging values are nullable ints, so null marks "not set" rather than 0, and nothing
        /// in this class relates StartIndex, EndIndex and PageNumber to each other or checks their
        /// ranges.
        /// </summary>
        private System.Nullable<int> _startIndex;
        
        private System.Nullable<int> _endIndex;
        
        private System.Nullable<int> _pageNumber;
        
        private System.Nullable<int> _currentPagingStyle;

        private string _searchText;

        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> _extraFolders;

        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;
        
        /// <summary>
        /// Each body property is a plain get/set pair over its field; the setter keeps the
        /// reference it is given, so later changes to the same list object change what this message
        /// serializes.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchResultItemDataContract> MatchingResults {
            get {
                return this._matchingResults;
            }
            set {
                this._matchingResults = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.GlobalSearchParametersDataContract SearchCriteria {
            get {
                return this._searchCriteria;
            }
            set {
                this._searchCriteria = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> SystemObjects {
            get {
                return this._systemObjects;
            }
            set {
                this._systemObjects = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> SelectedSystemObjects {
            get {
                return this._selectedSystemObjects;
            }
            set {
                this._selectedSystemObjects = value;
            }
        }
        /// <summary>
        /// The remove and add selections are independent lists; setting one does not touch the
        /// other or SelectedSystemObjects.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SystemObjectsSelectionToRemove {
            get {
                return this._systemObjectsSelectionToRemove;
            }
            set {
                this._systemObjectsSelectionToRemove = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SystemObjectsSelectionToAdd {
            get {
                return this._systemObjectsSelectionToAdd;
            }
            set {
                this._systemObjectsSelectionToAdd = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string GlobalSearchContextText {
            get {
                return this._globalSearchContextText;
            }
            set {
                this._globalSearchContextText = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string LookUpButtonUrl {
            get {
                return this._lookUpButtonUrl;
            }
            set {
                this._lookUpButtonUrl = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> DisplayAdvancedParameters {
            get {
                return this._displayAdvancedParameters;
            }
            set {
                this._displayAdvancedParameters = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> StartIndex {
            get {
                return this._startIndex;
            }
            set {
                this._startIndex = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> EndIndex {
            get {
                return this._endIndex;
            }
            set {
                this._endIndex = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> PageNumber {
            get {
                return this._pageNumber;
            }
            set {
                this._pageNumber = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> CurrentPagingStyle {
            get {
                return this._currentPagingStyle;
            }
            set {
                this._currentPagingStyle = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string SearchText {
            get {
                return this._searchText;
            }
            set {
                this._searchText = value;
            }
        }
        /// <summary>
        /// ExtraFolders and SelectedFolder are set separately; assigning one does not change or
        /// check the other.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> ExtraFolders {
            get {
                return this._extraFolders;
            }
            set {
                this._extraFolders = value;
            }
        }
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract SelectedFolder {
            get {
                return this._selectedFolder;
            }
            set {
                this._selectedFolder = value;
            }
        }
        
        /// <summary>
        /// Required by IExtensibleDataObject; the serializer fills it while reading and consults it
        /// while writing, so copying this object member by member without it loses any unrecognised
        /// content.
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
    
    /// <summary>
    /// Create variant of the management search parameters. Only DataMember properties are
    /// serialized. IsRequired=false lets an element be absent, leaving its field null, while Id is
    /// required. With no Order set, the members go on the wire alphabetically after any members of
    /// the base contract: AllWords2Search, CompanyCode, ExactPhrase2Search, Id,
    /// OneOrMoreWords2Search, ScopeList, UserCode, WordsToExclude2Search.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Globalsearch")]
    public class ManagementGlobalSearchParametersCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The four text fields each hold one search input as a raw string; nothing here parses,
        /// trims or splits them.
        /// </summary>
        private string _allWords2Search;
        
        private string _exactPhrase2Search;
        
        private string _oneOrMoreWords2Search;
        
        private string _wordsToExclude2Search;
        
        /// <summary>
        /// A missing ScopeList element leaves this field null rather than an empty list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _scopeList;
        
        private string _companyCode;
        
        private string _userCode;
        
        /// <summary>
        /// Being a long, Id is 0 until set, and 0 is still written and accepted, since required
        /// only means the element must be present.
        /// </summary>
        private long _id;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string AllWords2Search {
            get {
                return this._allWords2Search;
            }
            set {
                this._allWords2Search = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ExactPhrase2Search {
            get {
                return this._exactPhrase2Search;
            }
            set {
                this._exactPhrase2Search = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string OneOrMoreWords2Search {
            get {
                return this._oneOrMoreWords2Search;
            }
            set {
                this._oneOrMoreWords2Search = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string WordsToExclude2Search {
            get {
                return this._wordsToExclude2Search;
            }
            set {
                this._wordsToExclude2Search = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> ScopeList {
            get {
                return this._scopeList;
            }
            set {
                this._scopeList = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CompanyCode {
            get {
                return this._companyCode;
            }
            set {
                this._companyCode = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UserCode {
            get {
                return this._userCode;
            }
            set {
                this._userCode = value;
            }
        }
        /// <summary>
        /// IsRequired=true makes deserialization fail when the Id element is missing, unlike every
        /// other member of this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        /// <summary>
        /// Same round-trip store for unknown elements as in the other contracts; the serializer
        /// reads and writes it, application code normally does not.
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
    
    /// <summary>
    /// Same members and attributes as the create variant, kept as its own class so its subclass can
    /// carry a separate contract name; the request message Parameters property uses that subclass.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Globalsearch")]
    public class ManagementGlobalSearchParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private string _allWords2Search;
        
        private string _exactPhrase2Search;
        
        private string _oneOrMoreWords2Search;
        
        private string _wordsToExclude2Search;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _scopeList;
        
        private string _companyCode;
        
        private string _userCode;
        
        private long _id;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string AllWords2Search {
            get {
                return this._allWords2Search;
            }
            set {
                this._allWords2Search = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ExactPhrase2Search {
            get {
                return this._exactPhrase2Search;
            }
            set {
                this._exactPhrase2Search = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string OneOrMoreWords2Search {
            get {
                return this._oneOrMoreWords2Search;
            }
            set {
                this._oneOrMoreWords2Search = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string WordsToExclude2Search {
            get {
                return this._wordsToExclude2Search;
            }
            set {
                this._wordsToExclude2Search = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> ScopeList {
            get {
                return this._scopeList;
            }
            set {
                this._scopeList = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CompanyCode {
            get {
                return this._companyCode;
            }
            set {
                this._companyCode = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UserCode {
            get {
                return this._userCode;
            }
            set {
                this._userCode = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
    
    /// <summary>
    /// Update variant: the members of the create variant plus VersionNumber, which is required like
    /// Id. Sorted alphabetically, VersionNumber lands between UserCode and WordsToExclude2Search in
    /// the serialized order, so a payload must place it there.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Globalsearch")]
    public class ManagementGlobalSearchParametersUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private string _allWords2Search;
        
        private string _exactPhrase2Search;
        
        private string _oneOrMoreWords2Search;
        
        private string _wordsToExclude2Search;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _scopeList;
        
        private string _companyCode;
        
        private string _userCode;
        
        private long _id;
        
        /// <summary>
        /// An int that is 0 until assigned; 0 satisfies IsRequired, so a caller that forgets to set
        /// it still sends a valid-looking value.
        /// </summary>
        private int _versionNumber;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string AllWords2Search {
            get {
                return this._allWords2Search;
            }
            set {
                this._allWords2Search = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ExactPhrase2Search {
            get {
                return this._exactPhrase2Search;
            }
            set {
                this._exactPhrase2Search = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string OneOrMoreWords2Search {
            get {
                return this._oneOrMoreWords2Search;
            }
            set {
                this._oneOrMoreWords2Search = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string WordsToExclude2Search {
            get {
                return this._wordsToExclude2Search;
            }
            set {
                this._wordsToExclude2Search = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> ScopeList {
            get {
                return this._scopeList;
            }
            set {
                this._scopeList = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CompanyCode {
            get {
                return this._companyCode;
            }
            set {
                this._companyCode = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UserCode {
            get {
                return this._userCode;
            }
            set {
                this._userCode = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        /// <summary>
        /// Required: an update payload without a VersionNumber element fails to deserialize, even
        /// when Id is present.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get {
                return this._versionNumber;
            }
            set {
                this._versionNumber = value;
            }
        }
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
    
    /// <summary>
    /// Request message carrying one body part, Parameters. Its constructors only pass their
    /// argument to the request base, and none of them assigns Parameters.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class ManagementGlobalSearchRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        private Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.ManagementGlobalSearchParametersDataContract _parameters;

        /// <summary>
        /// Protected, so outside code must use a constructor that supplies a caller or request
        /// info, while derived classes can still chain to a no-argument base constructor.
        /// </summary>
        protected ManagementGlobalSearchRequestMessageGenerated() {
        }

        /// <summary>
        /// Hands the caller straight to the base request constructor; Parameters stays null until
        /// assigned.
        /// </summary>
        public ManagementGlobalSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
            base(reqCaller) {
        }

        /// <summary>
        /// Same as the caller overload, but builds the base from a request info object.
        /// </summary>
        public ManagementGlobalSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
            base(reqInfo) {
        }
        
        /// <summary>
        /// Typed to the outer-namespace subclass, so the body part is serialized under the
        /// ManagementGlobalSearchParameters contract name that subclass declares.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.ManagementGlobalSearchParametersDataContract Parameters {
            get {
                return this._parameters;
            }
            set {
                this._parameters = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
    
    /// <summary>
    /// Response message whose only body part beyond the response base is Ids, a list of strings,
    /// plus the usual extension data store.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class ManagementGlobalSearchResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Null until assigned, so a response built without setting it carries a null list, which
        /// callers must tell apart from an empty one.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _ids;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> Ids {
            get {
                return this._ids;
            }
            set {
                this._ids = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
    
    /// <summary>
    /// Create variant of the system object contract: Name, two nullable flags, SentenceCode and a
    /// required Id. Sorted alphabetically, they serialize as Id, Name, SentenceCode, ShowInGlobal,
    /// ShowInManagement.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Globalsearch")]
    public class SystemObjectCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private string _name;
        
        /// <summary>
        /// The flags are nullable, so a missing element gives null and readers must handle three
        /// states: null, true and false.
        /// </summary>
        private System.Nullable<bool> _showInManagement;
        
        private System.Nullable<bool> _showInGlobal;
        
        private string _sentenceCode;
        
        private long _id;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> ShowInManagement {
            get {
                return this._showInManagement;
            }
            set {
                this._showInManagement = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> ShowInGlobal {
            get {
                return this._showInGlobal;
            }
            set {
                this._showInGlobal = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string SentenceCode {
            get {
                return this._sentenceCode;
            }
            set {
                this._sentenceCode = value;
            }
        }
        /// <summary>
        /// Required here as in the other entity contracts, so a create payload must include an Id
        /// element even when its value is 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
    
    /// <summary>
    /// Same members and attributes as the create variant; its subclass gives it the SystemObject
    /// contract name.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Globalsearch")]
    public class SystemObjectDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private string _name;
        
        private System.Nullable<bool> _showInManagement;
        
        private System.Nullable<bool> _showInGlobal;
        
        private string _sentenceCode;
        
        private long _id;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> ShowInManagement {
            get {
                return this._showInManagement;
            }
            set {
                this._showInManagement = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> ShowInGlobal {
            get {
                return this._showInGlobal;
            }
            set {
                this._showInGlobal = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string SentenceCode {
            get {
                return this._sentenceCode;
            }
            set {
                this._sentenceCode = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
    
    /// <summary>
    /// Reduced system object contract with only Id and Name; Id is required, Name optional.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Globalsearch")]
    public class SystemObjectGlobalSearchDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Declared before Name, which is also alphabetical order, so the serialized order matches
        /// the declaration order here.
        /// </summary>
        private long _id;
        
        private string _name;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
    
    /// <summary>
    /// Contract with a single optional Name member and no Id, unlike the other system object
    /// contracts here, so none of its own members can make deserialization fail by being absent.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Globalsearch")]
    public class SystemObjectManagementConsoleDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private string _name;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
    
    /// <summary>
    /// Query parameters for a system object search: optional quick-search text and a nullable flag.
    /// Both members are optional, so an empty element deserializes with both left null.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Globalsearch")]
    public class SystemObjectSearchQueryParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private string _quickSearchText;
        
        /// <summary>
        /// Nullable bool: null stays distinct from false, leaving the default to whatever reads it.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string QuickSearchText {
            get {
                return this._quickSearchText;
            }
            set {
                this._quickSearchText = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<bool> GetAuditFields {
            get {
                return this._getAuditFields;
            }
            set {
                this._getAuditFields = value;
            }
        }
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
    
    /// <summary>
    /// Request message whose single body part is QueryParameters; its constructors follow the same
    /// pattern as the management request, forwarding a caller or request info to the base.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class SystemObjectSearchRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectSearchQueryParametersDataContract _queryParameters;

        /// <summary>
        /// Protected for the same reason as in the management request: public construction goes
        /// through a caller or request info.
        /// </summary>
        protected SystemObjectSearchRequestMessageGenerated() {
        }

        public SystemObjectSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
            }

        public SystemObjectSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
            }
        
        /// <summary>
        /// Typed to the outer-namespace subclass, so the body part uses the
        /// SystemObjectSearchQueryParameters contract name declared there.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.SystemObjectSearchQueryParametersDataContract QueryParameters {
            get {
                return this._queryParameters;
            }
            set {
                this._queryParameters = value;
            }
        }
        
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

namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch {
    
    
    /// <summary>
    /// Empty subclass: every body member and the extension data come from the Generated base, and
    /// callers use this name.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class InitGlobalSearchModelResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated.InitGlobalSearchModelResponseMessageGenerated {
    }
    
    /// <summary>
    /// DataContractAttribute is not inherited, so the subclass declares it again. Its Name replaces
    /// the class name as the contract name on the wire, while the data members still come from the
    /// Generated base in the same namespace.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ManagementGlobalSearchParametersCreate", Namespace="http://www.alnedex.pt/commonlibrary/Globalsearch")]
    public class ManagementGlobalSearchParametersCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated.ManagementGlobalSearchParametersCreateDataContractGenerated {
    }
    
    /// <summary>
    /// Supplies the create and update management parameter contracts as the two type arguments of
    /// CUDListDataContract. It declares no members, and with no Name its contract name is the class
    /// name.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Globalsearch")]
    public class ManagementGlobalSearchParametersCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<ManagementGlobalSearchParametersCreateDataContract, ManagementGlobalSearchParametersUpdateDataContract> {
    }
    
    /// <summary>
    /// Contract name ManagementGlobalSearchParameters; this is the type behind the request message
    /// Parameters property.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ManagementGlobalSearchParameters", Namespace="http://www.alnedex.pt/commonlibrary/Globalsearch")]
    public class ManagementGlobalSearchParametersDataContract : Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated.ManagementGlobalSearchParametersDataContractGenerated {
    }
    
    /// <summary>
    /// Contract name ManagementGlobalSearchParametersUpdate; used as the second type argument of
    /// the list contract above.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ManagementGlobalSearchParametersUpdate", Namespace="http://www.alnedex.pt/commonlibrary/Globalsearch")]
    public class ManagementGlobalSearchParametersUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated.ManagementGlobalSearchParametersUpdateDataContractGenerated {
    }
    
    /// <summary>
    /// Repeats the three constructors because C# does not inherit constructors; without them this
    /// class would get only the compiler's public parameterless one, and callers could not pass a
    /// caller or request info.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class ManagementGlobalSearchRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated.ManagementGlobalSearchRequestMessageGenerated {
        /// <summary>
        /// Kept protected so the public surface matches the Generated base.
        /// </summary>
        protected ManagementGlobalSearchRequestMessage() {
        }

        /// <summary>
        /// Forwards to the Generated constructor, which forwards again to the request base; the
        /// info overload below works the same way.
        /// </summary>
        public ManagementGlobalSearchRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)  : 
                base(reqCaller) {
            }

        public ManagementGlobalSearchRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)  : 
                base(reqInfo) {
            }
    }
    
    /// <summary>
    /// Empty subclass; the Ids body part and extension data come from the Generated base.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class ManagementGlobalSearchResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated.ManagementGlobalSearchResponseMessageGenerated {
    }
    
    /// <summary>
    /// Contract name SystemObjectCreate; first type argument of the system object list contract
    /// below.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SystemObjectCreate", Namespace="http://www.alnedex.pt/commonlibrary/Globalsearch")]
    public class SystemObjectCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated.SystemObjectCreateDataContractGenerated {
    }
    
    /// <summary>
    /// Supplies SystemObjectCreateDataContract and SystemObjectUpdateDataContract as the two type
    /// arguments of CUDListDataContract; it adds no members and its contract name is the class
    /// name.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Globalsearch")]
    public class SystemObjectCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<SystemObjectCreateDataContract, SystemObjectUpdateDataContract> {
    }
    
    /// <summary>
    /// Contract name SystemObject; members and attributes all come from the Generated base.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SystemObject", Namespace="http://www.alnedex.pt/commonlibrary/Globalsearch")]
    public class SystemObjectDataContract : Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated.SystemObjectDataContractGenerated {
    }
    
    /// <summary>
    /// Contract name SystemObjectGlobalSearch, carrying only the inherited Id and Name.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SystemObjectGlobalSearch", Namespace="http://www.alnedex.pt/commonlibrary/Globalsearch")]
    public class SystemObjectGlobalSearchDataContract : Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated.SystemObjectGlobalSearchDataContractGenerated {
    }
    
    /// <summary>
    /// Contract name SystemObjectManagementConsole, carrying only the inherited Name.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SystemObjectManagementConsole", Namespace="http://www.alnedex.pt/commonlibrary/Globalsearch")]
    public class SystemObjectManagementConsoleDataContract : Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated.SystemObjectManagementConsoleDataContractGenerated {
    }
    
    /// <summary>
    /// Contract name SystemObjectSearchQueryParameters; the type behind the search request
    /// QueryParameters property.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SystemObjectSearchQueryParameters", Namespace="http://www.alnedex.pt/commonlibrary/Globalsearch")]
    public class SystemObjectSearchQueryParametersDataContract : Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated.SystemObjectSearchQueryParametersDataContractGenerated {
    }
}

#pragma warning restore 1591
