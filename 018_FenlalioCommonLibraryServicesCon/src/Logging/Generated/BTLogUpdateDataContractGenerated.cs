namespace Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated
{
    
    
    /// <summary>
    /// There are no comments for BTLogUpdateDataContractGenerated in the schema.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/Logging")]
    [global::System.SerializableAttribute()]
    public class BTLogUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Name is required on the wire. Because no Order is set, the DataContractSerializer writes
        /// members in alphabetical order after the base contract's members, so renaming any
        /// property here changes both its element name and its position.
        /// </summary>
        private string _name;
        
        /// <summary>
        /// ResponsibleUserName is IsRequired=true. A message that leaves the element out fails to
        /// deserialize, whereas an element that is present but null is still accepted.
        /// </summary>
        private string _responsibleUserName;
        
        /// <summary>
        /// Optional member. When it is absent from an incoming message, the field stays null.
        /// </summary>
        private string _representativeUserName;
        
        private string _authenticationMethod;
        
        private string _timeZoneCode;
        
        private string _cultureCode;
        
        /// <summary>
        /// CompanyCode and ClientApplicationName are the only required strings besides Name and
        /// ResponsibleUserName. Senders must always emit them.
        /// </summary>
        private string _companyCode;
        
        private string _clientApplicationName;
        
        /// <summary>
        /// FailureReason and DetailedFailureReason are both optional, so a reader must handle
        /// either one being null independently of Result.
        /// </summary>
        private string _failureReason;
        
        private string _detailedFailureReason;
        
        /// <summary>
        /// A required value type. If the sender never sets it, it still goes out as
        /// DateTime.MinValue instead of being omitted, so the required check does not catch a
        /// forgotten value.
        /// </summary>
        private System.DateTime _clientApplicationDateTime;
        
        /// <summary>
        /// Result and BillingState are required contract types. The element must be present for
        /// deserialization to succeed.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Logging.BTResultDataContract _result;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Logging.BTBillingStateDataContract _billingState;
        
        /// <summary>
        /// A required int. An unset count is sent as 0, which the receiver cannot tell apart from a
        /// real zero.
        /// </summary>
        private int _createdObjects;
        
        private string _processCodeBuyerSide;
        
        private string _processCodeSupplierSide;
        
        private string _documentIdentifier;
        
        private string _documentType;
        
        private string _relatedInitTransaction;
        
        private string _sessionID;
        
        private string _remoteHostAddress;
        
        private string _frontEndAddress;
        
        private string _backEndAddress;
        
        private string _eventType;
        
        private string _eventDescription;
        
        /// <summary>
        /// A Nullable int, so a missing or nil element reads back as null rather than 0.
        /// </summary>
        private System.Nullable<int> _eventNumber;
        
        private string _parentUniqueIdentifier;
        
        private string _tSUniqueReference;
        
        private string _contentFilename;
        
        /// <summary>
        /// A required bool. If never assigned, it travels as false.
        /// </summary>
        private bool _updated;
        
        /// <summary>
        /// Id is a required long. A caller that never assigns it sends 0.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// A required Guid. If left unassigned it is sent as Guid.Empty, not omitted.
        /// </summary>
        private System.Guid _uniqueId;
        
        /// <summary>
        /// ExecutionUniqueId, ExecutionTime and ParentTransactionId are optional Nullable values.
        /// Null means the element was absent.
        /// </summary>
        private System.Nullable<System.Guid> _executionUniqueId;
        
        private System.Nullable<int> _executionTime;
        
        private System.Nullable<long> _parentTransactionId;
        
        /// <summary>
        /// A required int. An unassigned version goes out as 0.
        /// </summary>
        private int _versionNumber;
        
        /// <summary>
        /// NonSerialized keeps the extension data out of [Serializable] binary serialization. It is
        /// still round-tripped by the DataContractSerializer through IExtensibleDataObject.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// There are no comments for Element Name in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Element ResponsibleUserName in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ResponsibleUserName {
            get {
                return this._responsibleUserName;
            }
            set {
                this._responsibleUserName = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Element RepresentativeUserName in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string RepresentativeUserName {
            get {
                return this._representativeUserName;
            }
            set {
                this._representativeUserName = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Element AuthenticationMethod in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string AuthenticationMethod {
            get {
                return this._authenticationMethod;
            }
            set {
                this._authenticationMethod = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Element TimeZoneCode in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string TimeZoneCode {
            get {
                return this._timeZoneCode;
            }
            set {
                this._timeZoneCode = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Element CultureCode in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string CultureCode {
            get {
                return this._cultureCode;
            }
            set {
                this._cultureCode = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Element CompanyCode in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CompanyCode {
            get {
                return this._companyCode;
            }
            set {
                this._companyCode = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Element ClientApplicationName in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ClientApplicationName {
            get {
                return this._clientApplicationName;
            }
            set {
                this._clientApplicationName = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Element FailureReason in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string FailureReason {
            get {
                return this._failureReason;
            }
            set {
                this._failureReason = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Element DetailedFailureReason in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DetailedFailureReason {
            get {
                return this._detailedFailureReason;
            }
            set {
                this._detailedFailureReason = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Element ClientApplicationDateTime in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime ClientApplicationDateTime {
            get {
                return this._clientApplicationDateTime;
            }
            set {
                this._clientApplicationDateTime = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Element Result in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Logging.BTResultDataContract Result {
            get {
                return this._result;
            }
            set {
                this._result = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Element BillingState in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Logging.BTBillingStateDataContract BillingState {
            get {
                return this._billingState;
            }
            set {
                this._billingState = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Element CreatedObjects in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int CreatedObjects {
            get {
                return this._createdObjects;
            }
            set {
                this._createdObjects = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Element ProcessCodeBuyerSide in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ProcessCodeBuyerSide {
            get {
                return this._processCodeBuyerSide;
            }
            set {
                this._processCodeBuyerSide = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Element ProcessCodeSupplierSide in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ProcessCodeSupplierSide {
            get {
                return this._processCodeSupplierSide;
            }
            set {
                this._processCodeSupplierSide = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Element DocumentIdentifier in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DocumentIdentifier {
            get {
                return this._documentIdentifier;
            }
            set {
                this._documentIdentifier = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Element DocumentType in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DocumentType {
            get {
                return this._documentType;
            }
            set {
                this._documentType = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Element RelatedInitTransaction in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string RelatedInitTransaction {
            get {
                return this._relatedInitTransaction;
            }
            set {
                this._relatedInitTransaction = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Element SessionID in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string SessionID {
            get {
                return this._sessionID;
            }
            set {
                this._sessionID = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Element RemoteHostAddress in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string RemoteHostAddress {
            get {
                return this._remoteHostAddress;
            }
            set {
                this._remoteHostAddress = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Element FrontEndAddress in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string FrontEndAddress {
            get {
                return this._frontEndAddress;
            }
            set {
                this._frontEndAddress = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Element BackEndAddress in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string BackEndAddress {
            get {
                return this._backEndAddress;
            }
            set {
                this._backEndAddress = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Element EventType in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string EventType {
            get {
                return this._eventType;
            }
            set {
                this._eventType = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Element EventDescription in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string EventDescription {
            get {
                return this._eventDescription;
            }
            set {
                this._eventDescription = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Element EventNumber in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> EventNumber {
            get {
                return this._eventNumber;
            }
            set {
                this._eventNumber = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Element ParentUniqueIdentifier in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ParentUniqueIdentifier {
            get {
                return this._parentUniqueIdentifier;
            }
            set {
                this._parentUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Element TSUniqueReference in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string TSUniqueReference {
            get {
                return this._tSUniqueReference;
            }
            set {
                this._tSUniqueReference = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Element ContentFilename in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ContentFilename {
            get {
                return this._contentFilename;
            }
            set {
                this._contentFilename = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Element Updated in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Updated {
            get {
                return this._updated;
            }
            set {
                this._updated = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Element Id in the schema.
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
        /// There are no comments for Element UniqueId in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid UniqueId {
            get {
                return this._uniqueId;
            }
            set {
                this._uniqueId = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Element ExecutionUniqueId in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.Guid> ExecutionUniqueId {
            get {
                return this._executionUniqueId;
            }
            set {
                this._executionUniqueId = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Element ExecutionTime in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<int> ExecutionTime {
            get {
                return this._executionTime;
            }
            set {
                this._executionTime = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Element ParentTransactionId in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> ParentTransactionId {
            get {
                return this._parentTransactionId;
            }
            set {
                this._parentTransactionId = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Element VersionNumber in the schema.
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
        
        /// <summary>
        /// Holds elements the receiving contract does not know, so a newer sender's extra members
        /// survive a read-modify-write through this older type.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
