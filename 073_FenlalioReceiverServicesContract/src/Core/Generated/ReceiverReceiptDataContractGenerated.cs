/*
 * Carries a receipt record with the same members and required flags as the create shape, exposed
 * by the derived ReceiverReceiptDataContract under the name ReceiverReceipt. The data covers the
 * executing company and user, the procedure and buyer, and a document list with a separate
 * attachment count. It also holds a timestamp response and hash string, plus event, scope,
 * document-type, signature and hidden fields. DataContractSerializer moves it only through the
 * DataMember properties, each a direct get/set on one private field, so values are not derived or
 * cross-checked. A missing required element throws on read, an absent optional one keeps null or
 * default, and unknown elements are held in ExtensionData for the next write.
 */
namespace Fenlalio.Receiver.Services.Contracts.Core.Generated {
    
    
    #region class ReceiverReceiptDataContractGenerated
    
    /// <summary>
    /// ReceiverReceipt generated code.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://contracts.example/receiver/Core")]
    public partial class ReceiverReceiptDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Required Reference. A nil element satisfies the requirement and arrives as null.
        /// </summary>
        private string _reference;
        
        /// <summary>
        /// Value-type date: left unassigned it is DateTime.MinValue, and because the member is
        /// required it is always written.
        /// </summary>
        private System.DateTime _createdDate;
        
        private string _companyThatExecute;
        
        /// <summary>
        /// UserThatExecute is required and accepted as any string.
        /// </summary>
        private string _userThatExecute;
        
        /// <summary>
        /// Optional, so an omitted Documents element leaves null here rather than an empty list.
        /// </summary>
        private Fenlalio.Receiver.Services.Contracts.Documents.FenlalioReceiverDocumentCUDListDataContract _documents;
        
        /// <summary>
        /// Kept apart from Documents. Setting it to 2 while Documents holds five entries, or is
        /// null, passes everything in this class.
        /// </summary>
        private int _numberOfAttachements;
        
        /// <summary>
        /// Required string with no format check.
        /// </summary>
        private string _procedureReference;
        
        /// <summary>
        /// Without Order on any DataMember, members are serialized alphabetically. Reference is
        /// therefore written after ReceiptEvent and well after BuyerCompany, even though it is
        /// declared first.
        /// </summary>
        private string _buyerCompany;
        
        /// <summary>
        /// Optional, unlike BuyerCompany, and null when not sent.
        /// </summary>
        private string _buyerCountry;
        
        private string _providerName;
        
        /// <summary>
        /// Required DateTime, written with its DateTimeKind and as DateTime.MinValue when never
        /// set.
        /// </summary>
        private System.DateTime _generatedTimeField;
        
        /// <summary>
        /// Holds the timestamp response as given; this class neither parses nor verifies it.
        /// </summary>
        private string _timeStampResponseField;
        
        /// <summary>
        /// The hash is held as a string and is neither computed nor checked here.
        /// </summary>
        private string _hashData;
        
        /// <summary>
        /// Required, so deserialization fails when ReceiptEvent is missing.
        /// </summary>
        private Fenlalio.Receiver.Services.Contracts.Core.ReceiptEventDataContract _receiptEvent;
        
        /// <summary>
        /// Scope is required as well, with the same failure on a missing element.
        /// </summary>
        private Fenlalio.Receiver.Services.Contracts.Core.ScopeDataContract _scope;
        
        /// <summary>
        /// Nullable: null means no DocumentType element was sent.
        /// </summary>
        private System.Nullable<Fenlalio.Receiver.Services.Contracts.Core.DocumentTypeDataContract> _documentType;
        
        /// <summary>
        /// Nullable IsSigned, so "not stated" stays distinct from the type's default value.
        /// </summary>
        private System.Nullable<Fenlalio.Receiver.Services.Contracts.Core.IsSignedDataContract> _isSigned;
        
        /// <summary>
        /// Required bool, so an object never given a value sends false.
        /// </summary>
        private bool _hidden;
        
        private string _documentReference;
        
        /// <summary>
        /// Optional description, null when omitted.
        /// </summary>
        private string _documentDescription;
        
        /// <summary>
        /// Required Id, serialized as 0 if never set.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Kept out of [Serializable] field serialization. DataContractSerializer reaches it only
        /// via IExtensibleDataObject.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// ReceiverReceipt
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Reference {
            // Plain getter; no property in this class trims, copies or validates its value.
            get {
                return this._reference;
            }
            set {
                this._reference = value;
            }
        }
        
        /// <summary>
        /// CreatedDate
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime CreatedDate {
            get {
                return this._createdDate;
            }
            set {
                this._createdDate = value;
            }
        }
        
        /// <summary>
        /// CompanyThatExecute
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CompanyThatExecute {
            get {
                return this._companyThatExecute;
            }
            set {
                this._companyThatExecute = value;
            }
        }
        
        /// <summary>
        /// UserThatExecute
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UserThatExecute {
            get {
                return this._userThatExecute;
            }
            set {
                this._userThatExecute = value;
            }
        }
        
        /// <summary>
        /// Documents
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.Receiver.Services.Contracts.Documents.FenlalioReceiverDocumentCUDListDataContract Documents {
            get {
                // Returns the stored list instance, not a copy, so edits through it change this
                // receipt.
                return this._documents;
            }
            set {
                this._documents = value;
            }
        }
        
        /// <summary>
        /// NumberOfAttachements
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int NumberOfAttachements {
            get {
                return this._numberOfAttachements;
            }
            set {
                this._numberOfAttachements = value;
            }
        }
        
        /// <summary>
        /// ProcedureReference
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProcedureReference {
            get {
                return this._procedureReference;
            }
            set {
                this._procedureReference = value;
            }
        }
        
        /// <summary>
        /// BuyerCompany
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string BuyerCompany {
            get {
                return this._buyerCompany;
            }
            set {
                this._buyerCompany = value;
            }
        }
        
        /// <summary>
        /// BuyerCountry
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string BuyerCountry {
            get {
                return this._buyerCountry;
            }
            set {
                this._buyerCountry = value;
            }
        }
        
        /// <summary>
        /// ProviderName
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProviderName {
            get {
                return this._providerName;
            }
            set {
                this._providerName = value;
            }
        }
        
        /// <summary>
        /// GeneratedTimeField
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime GeneratedTimeField {
            get {
                return this._generatedTimeField;
            }
            set {
                this._generatedTimeField = value;
            }
        }
        
        /// <summary>
        /// TimeStampResponseField
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string TimeStampResponseField {
            get {
                return this._timeStampResponseField;
            }
            set {
                this._timeStampResponseField = value;
            }
        }
        
        /// <summary>
        /// HashData
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string HashData {
            get {
                return this._hashData;
            }
            set {
                this._hashData = value;
            }
        }
        
        /// <summary>
        /// ReceiverReceipt - ReceiptEvent
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.Receiver.Services.Contracts.Core.ReceiptEventDataContract ReceiptEvent {
            get {
                return this._receiptEvent;
            }
            set {
                this._receiptEvent = value;
            }
        }
        
        /// <summary>
        /// ReceiverReceipt - Scope
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.Receiver.Services.Contracts.Core.ScopeDataContract Scope {
            get {
                return this._scope;
            }
            set {
                this._scope = value;
            }
        }
        
        /// <summary>
        /// DocumentType
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<Fenlalio.Receiver.Services.Contracts.Core.DocumentTypeDataContract> DocumentType {
            get {
                return this._documentType;
            }
            set {
                this._documentType = value;
            }
        }
        
        /// <summary>
        /// IsSigned
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<Fenlalio.Receiver.Services.Contracts.Core.IsSignedDataContract> IsSigned {
            get {
                return this._isSigned;
            }
            set {
                this._isSigned = value;
            }
        }
        
        /// <summary>
        /// Hidden
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Hidden {
            get {
                return this._hidden;
            }
            set {
                this._hidden = value;
            }
        }
        
        /// <summary>
        /// DocumentReference
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string DocumentReference {
            get {
                return this._documentReference;
            }
            set {
                this._documentReference = value;
            }
        }
        
        /// <summary>
        /// DocumentDescription
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DocumentDescription {
            get {
                return this._documentDescription;
            }
            set {
                this._documentDescription = value;
            }
        }
        
        /// <summary>
        /// Id
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        /// <summary>
        /// ExtensionData
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            // Unrecognised elements from a read are parked here and emitted again on write.
            // Setting it to null drops them.
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
    
    #endregion
}
