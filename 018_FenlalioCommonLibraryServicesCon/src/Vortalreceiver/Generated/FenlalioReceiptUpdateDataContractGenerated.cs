/*
 * Defines the full data shape of a receipt update: who executed it, destination and buyer
 * companies, procedure and document details, the timestamp token and hash, classification values,
 * child lists of attachments, documents, owners and recipients, and the identity members Id,
 * UniqueIdentifier and VersionNumber. FenlalioReceiptUpdateDataContract derives from it and fixes
 * the wire name, while this class's own contract name is its class name. Each property only reads
 * or writes its backing field, so the rules live in the DataMember attributes: required members
 * fail deserialization when absent, and the optional ones, all strings, nullable values or lists,
 * stay null.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
    using System;
    using System.Data.SqlClient;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services;

    /// <summary>
    /// With both Serializable and DataContract, the data contract serializer follows the DataMember
    /// properties while runtime serialization follows the private fields, so renaming either side
    /// changes a different format.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.contracts.example/commonlibrary/Vortalreceiver")]
    public class FenlalioReceiptUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Declaration order is not wire order: with no Order on any DataMember, EntityDataContract
        /// members come first and these follow alphabetically.
        /// </summary>
        private DateTime _createdDate;

        private string _companyThatExecute;

        private string _companyLegalNameThatExecute;

        private string _companyThatExecuteVAT;

        private string _destinationCompanyCode;

        private string _destinationCompanyLegalName;

        private string _destinationCompanyVAT;

        private string _userThatExecute;

        private string _userThatExecuteName;

        /// <summary>
        /// Set independently of _attachments; no code here derives one from the other.
        /// </summary>
        private int _numberOfAttachements;

        private string _procedureReference;

        private string _procedureUniqueIdentifier;

        private string _buyerCompany;

        private string _buyerCompanyThatExecute;

        private string _buyerCompanyThatExecuteVAT;

        private string _buyerCountry;

        private string _providerName;

        private DateTime _generatedTime;

        private string _timeStampToken;

        private string _hashData;

        private ReceiptEventDataContract _receiptEvent;

        /// <summary>
        /// Nullable&lt;T&gt; on these fields requires each wrapped type to be a value type, so null
        /// is a possible value separate from every value of that type.
        /// </summary>
        private System.Nullable<ScopeDataContract> _scope;

        private System.Nullable<DocumentTypeDataContract> _documentType;

        private System.Nullable<IsSignedDataContract> _isSigned;

        private bool _hidden;

        private string _pPI;

        private string _documentReference;

        private string _documentDescription;

        private string _lotsRepliedTo;

        /// <summary>
        /// Fully qualified because these types come from the Common and Messages contract
        /// namespaces, not Vortalreceiver.
        /// </summary>
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.SubmissionTypeDataContract> _submissionType;

        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTypeDataContract> _messageType;

        /// <summary>
        /// The four CUD list fields stay null unless set or received; nothing here creates empty
        /// lists.
        /// </summary>
        private FenlalioReceiptAttachmentCUDListDataContract _attachments;

        private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentCUDListDataContract _documents;

        private Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerCUDListDataContract _receiptOwners;

        /// <summary>
        /// Recipient rows use FenlalioReceiptRecipientUpdateDataContract shapes through this list
        /// type.
        /// </summary>
        private FenlalioReceiptRecipientCUDListDataContract _receiptRecipients;

        private string _buyerPPI;

        private string _supplierPPI;

        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract> _receiptSide;

        private string _envelopeLabel;

        private long _id;

        private string _uniqueIdentifier;

        private System.Nullable<long> _fenlalioPackageReceiptId;

        private int _versionNumber;

        /// <summary>
        /// NonSerialized keeps extension data out of runtime serialization, so a binary round trip
        /// drops it.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required: a missing element throws during deserialization instead of leaving
        /// DateTime.MinValue; the value is stored as received, with no time zone conversion here.
        /// </summary>
        [DataMember(IsRequired = true)]
        public DateTime CreatedDate
        {
            get
            {
                return this._createdDate;
            }
            set
            {
                this._createdDate = value;
            }
        }
        /// <summary>
        /// Required strings must appear as elements, but a nil element is still accepted and yields
        /// null, so required does not mean non-empty.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string CompanyThatExecute
        {
            get
            {
                return this._companyThatExecute;
            }
            set
            {
                this._companyThatExecute = value;
            }
        }
        /// <summary>
        /// Element names come from the property names, since no DataMember sets Name; renaming a
        /// property changes the wire element.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string CompanyLegalNameThatExecute
        {
            get
            {
                return this._companyLegalNameThatExecute;
            }
            set
            {
                this._companyLegalNameThatExecute = value;
            }
        }
        /// <summary>
        /// Optional: when the element is absent the value stays null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string CompanyThatExecuteVAT
        {
            get
            {
                return this._companyThatExecuteVAT;
            }
            set
            {
                this._companyThatExecuteVAT = value;
            }
        }
        /// <summary>
        /// The three destination members are independent and optional; any subset of them may be
        /// null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string DestinationCompanyCode
        {
            get
            {
                return this._destinationCompanyCode;
            }
            set
            {
                this._destinationCompanyCode = value;
            }
        }
        /// <summary>
        /// The legal name is kept apart from the destination code, so either may be sent without
        /// the other.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string DestinationCompanyLegalName
        {
            get
            {
                return this._destinationCompanyLegalName;
            }
            set
            {
                this._destinationCompanyLegalName = value;
            }
        }
        [DataMember(IsRequired = false)]
        public string DestinationCompanyVAT
        {
            get
            {
                return this._destinationCompanyVAT;
            }
            set
            {
                this._destinationCompanyVAT = value;
            }
        }
        /// <summary>
        /// Required like CompanyThatExecute; both the user identifier and the display name must be
        /// present as elements.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string UserThatExecute
        {
            get
            {
                return this._userThatExecute;
            }
            set
            {
                this._userThatExecute = value;
            }
        }
        [DataMember(IsRequired = true)]
        public string UserThatExecuteName
        {
            get
            {
                return this._userThatExecuteName;
            }
            set
            {
                this._userThatExecuteName = value;
            }
        }
        /// <summary>
        /// Required int: an absent element fails deserialization rather than reading as 0. The
        /// value is whatever the sender wrote, not a count of Attachments.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int NumberOfAttachements
        {
            get
            {
                return this._numberOfAttachements;
            }
            set
            {
                this._numberOfAttachements = value;
            }
        }
        /// <summary>
        /// Procedure and buyer details are all optional strings, so a receipt may carry none of
        /// them.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string ProcedureReference
        {
            get
            {
                return this._procedureReference;
            }
            set
            {
                this._procedureReference = value;
            }
        }
        [DataMember(IsRequired = false)]
        public string ProcedureUniqueIdentifier
        {
            get
            {
                return this._procedureUniqueIdentifier;
            }
            set
            {
                this._procedureUniqueIdentifier = value;
            }
        }
        [DataMember(IsRequired = false)]
        public string BuyerCompany
        {
            get
            {
                return this._buyerCompany;
            }
            set
            {
                this._buyerCompany = value;
            }
        }
        /// <summary>
        /// The buyer executing company and its VAT are separate optional strings; a VAT may arrive
        /// without the company.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string BuyerCompanyThatExecute
        {
            get
            {
                return this._buyerCompanyThatExecute;
            }
            set
            {
                this._buyerCompanyThatExecute = value;
            }
        }
        [DataMember(IsRequired = false)]
        public string BuyerCompanyThatExecuteVAT
        {
            get
            {
                return this._buyerCompanyThatExecuteVAT;
            }
            set
            {
                this._buyerCompanyThatExecuteVAT = value;
            }
        }
        [DataMember(IsRequired = false)]
        public string BuyerCountry
        {
            get
            {
                return this._buyerCountry;
            }
            set
            {
                this._buyerCountry = value;
            }
        }
        /// <summary>
        /// ProviderName is required here as in the search result set contract, where it is also
        /// that class's only own member.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ProviderName
        {
            get
            {
                return this._providerName;
            }
            set
            {
                this._providerName = value;
            }
        }
        /// <summary>
        /// Second required timestamp, set independently of CreatedDate; no ordering between the two
        /// is enforced here.
        /// </summary>
        [DataMember(IsRequired = true)]
        public DateTime GeneratedTime
        {
            get
            {
                return this._generatedTime;
            }
            set
            {
                this._generatedTime = value;
            }
        }
        /// <summary>
        /// Token and hash are plain strings, stored without decoding or checks; both must be
        /// present as elements.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string TimeStampToken
        {
            get
            {
                return this._timeStampToken;
            }
            set
            {
                this._timeStampToken = value;
            }
        }
        [DataMember(IsRequired = true)]
        public string HashData
        {
            get
            {
                return this._hashData;
            }
            set
            {
                this._hashData = value;
            }
        }
        /// <summary>
        /// Required and not wrapped in Nullable, so a successfully read receipt always had a
        /// ReceiptEvent element.
        /// </summary>
        [DataMember(IsRequired = true)]
        public ReceiptEventDataContract ReceiptEvent
        {
            get
            {
                return this._receiptEvent;
            }
            set
            {
                this._receiptEvent = value;
            }
        }
        /// <summary>
        /// Optional Nullable value: an absent element yields null, distinct from the type's default
        /// value.
        /// </summary>
        [DataMember(IsRequired = false)]
        public System.Nullable<ScopeDataContract> Scope
        {
            get
            {
                return this._scope;
            }
            set
            {
                this._scope = value;
            }
        }
        /// <summary>
        /// Same optional Nullable pattern as Scope; null means the element was absent or sent as
        /// nil.
        /// </summary>
        [DataMember(IsRequired = false)]
        public System.Nullable<DocumentTypeDataContract> DocumentType
        {
            get
            {
                return this._documentType;
            }
            set
            {
                this._documentType = value;
            }
        }
        [DataMember(IsRequired = false)]
        public System.Nullable<IsSignedDataContract> IsSigned
        {
            get
            {
                return this._isSigned;
            }
            set
            {
                this._isSigned = value;
            }
        }
        /// <summary>
        /// Required bool: a missing element throws instead of defaulting to false, so senders must
        /// state visibility explicitly.
        /// </summary>
        [DataMember(IsRequired = true)]
        public bool Hidden
        {
            get
            {
                return this._hidden;
            }
            set
            {
                this._hidden = value;
            }
        }
        /// <summary>
        /// PPI, BuyerPPI and SupplierPPI are three separate optional strings with no link between
        /// them in this class.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string PPI
        {
            get
            {
                return this._pPI;
            }
            set
            {
                this._pPI = value;
            }
        }
        [DataMember(IsRequired = false)]
        public string DocumentReference
        {
            get
            {
                return this._documentReference;
            }
            set
            {
                this._documentReference = value;
            }
        }
        [DataMember(IsRequired = false)]
        public string DocumentDescription
        {
            get
            {
                return this._documentDescription;
            }
            set
            {
                this._documentDescription = value;
            }
        }
        /// <summary>
        /// Free text, stored as received with no parsing into individual lots.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string LotsRepliedTo
        {
            get
            {
                return this._lotsRepliedTo;
            }
            set
            {
                this._lotsRepliedTo = value;
            }
        }
        /// <summary>
        /// Optional values from the shared Common and Messages contracts; an absent element leaves
        /// null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.SubmissionTypeDataContract> SubmissionType
        {
            get
            {
                return this._submissionType;
            }
            set
            {
                this._submissionType = value;
            }
        }
        [DataMember(IsRequired = false)]
        public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTypeDataContract> MessageType
        {
            get
            {
                return this._messageType;
            }
            set
            {
                this._messageType = value;
            }
        }
        /// <summary>
        /// Optional list: an absent element leaves null, so readers must check for null before
        /// iterating.
        /// </summary>
        [DataMember(IsRequired = false)]
        public FenlalioReceiptAttachmentCUDListDataContract Attachments
        {
            get
            {
                return this._attachments;
            }
            set
            {
                this._attachments = value;
            }
        }
        /// <summary>
        /// Documents use the shared DocumentCUDListDataContract, not a receipt-specific list type.
        /// </summary>
        [DataMember(IsRequired = false)]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentCUDListDataContract Documents
        {
            get
            {
                return this._documents;
            }
            set
            {
                this._documents = value;
            }
        }
        /// <summary>
        /// Owner rows use the shared OwnerCUDListDataContract from the Common contracts.
        /// </summary>
        [DataMember(IsRequired = false)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerCUDListDataContract ReceiptOwners
        {
            get
            {
                return this._receiptOwners;
            }
            set
            {
                this._receiptOwners = value;
            }
        }
        /// <summary>
        /// Optional; null when absent, like the other child lists.
        /// </summary>
        [DataMember(IsRequired = false)]
        public FenlalioReceiptRecipientCUDListDataContract ReceiptRecipients
        {
            get
            {
                return this._receiptRecipients;
            }
            set
            {
                this._receiptRecipients = value;
            }
        }
        [DataMember(IsRequired = false)]
        public string BuyerPPI
        {
            get
            {
                return this._buyerPPI;
            }
            set
            {
                this._buyerPPI = value;
            }
        }
        [DataMember(IsRequired = false)]
        public string SupplierPPI
        {
            get
            {
                return this._supplierPPI;
            }
            set
            {
                this._supplierPPI = value;
            }
        }
        /// <summary>
        /// Reuses the message origin-side type from the Messages contracts; optional and null when
        /// absent.
        /// </summary>
        [DataMember(IsRequired = false)]
        public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract> ReceiptSide
        {
            get
            {
                return this._receiptSide;
            }
            set
            {
                this._receiptSide = value;
            }
        }
        [DataMember(IsRequired = false)]
        public string EnvelopeLabel
        {
            get
            {
                return this._envelopeLabel;
            }
            set
            {
                this._envelopeLabel = value;
            }
        }
        /// <summary>
        /// Id, UniqueIdentifier and VersionNumber are all required; a missing Id fails
        /// deserialization rather than reading as 0.
        /// </summary>
        [DataMember(IsRequired = true)]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        /// <summary>
        /// Required string; like every required string here, a nil element still deserializes as
        /// null.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string UniqueIdentifier
        {
            get
            {
                return this._uniqueIdentifier;
            }
            set
            {
                this._uniqueIdentifier = value;
            }
        }
        /// <summary>
        /// Nullable long, so an absent element gives null rather than 0.
        /// </summary>
        [DataMember(IsRequired = false)]
        public System.Nullable<long> FenlalioPackageReceiptId
        {
            get
            {
                return this._fenlalioPackageReceiptId;
            }
            set
            {
                this._fenlalioPackageReceiptId = value;
            }
        }
        /// <summary>
        /// Required int with no increment logic here; whatever value is set is sent unchanged.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int VersionNumber
        {
            get
            {
                return this._versionNumber;
            }
            set
            {
                this._versionNumber = value;
            }
        }

        /// <summary>
        /// Holds unknown elements from a newer contract so a read then re-write keeps them; it is
        /// not a DataMember, and the serializer fills it through IExtensibleDataObject.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
