/*
 * Describes the wire shape of a receipt sent for creation. It is a flat set of get/set properties
 * over private fields, each exposed to DataContractSerializer through DataMemberAttribute, plus
 * nested create/update/delete lists for attachments, documents, owners and recipients.
 * FenlalioReceiptCreateDataContract derives from this class without adding members and renames the
 * contract to FenlalioReceiptCreate, so that is the name services see. No property validates or
 * derives anything: every value is stored as given and is checked only by the serializer's
 * IsRequired rules on read. Unknown incoming elements are kept through IExtensibleDataObject, so
 * they survive a read-then-write round trip.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
    /// <summary>
    /// There are no comments for FenlalioReceiptCreateDataContractGenerated in the schema.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://contracts.example/commonlibrary/Vortalreceiver")]
    [System.SerializableAttribute()]
    public class FenlalioReceiptCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// No field is given an initial value. An unset DateTime stays DateTime.MinValue, an unset
        /// int or long stays 0, an unset bool stays false, and every string, nested list and
        /// Nullable member starts as null.
        /// </summary>
        private System.DateTime _createdDate;
        private string _companyThatExecute;
        private string _companyLegalNameThatExecute;
        private string _companyThatExecuteVAT;
        private string _destinationCompanyCode;
        private string _destinationCompanyLegalName;
        private string _destinationCompanyVAT;
        private string _userThatExecute;
        private string _userThatExecuteName;
        private int _numberOfAttachements;
        private string _procedureReference;
        private string _procedureUniqueIdentifier;
        private string _buyerCompany;
        private string _buyerCompanyThatExecute;
        private string _buyerCompanyThatExecuteVAT;
        private string _buyerCountry;
        private string _providerName;
        /// <summary>
        /// Like _createdDate, this DateTime keeps whatever Kind it was given.
        /// DataContractSerializer writes a Utc value with a trailing Z, a Local value with its
        /// offset and an Unspecified value with neither, so the Kind the caller sets changes how
        /// the receiver reads the instant.
        /// </summary>
        private System.DateTime _generatedTime;
        private string _timeStampToken;
        private string _hashData;
        private Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptEventDataContract _receiptEvent;
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ScopeDataContract> _scope;
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.DocumentTypeDataContract> _documentType;
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.IsSignedDataContract> _isSigned;
        private bool _hidden;
        private string _pPI;
        private string _documentReference;
        private string _documentDescription;
        private string _lotsRepliedTo;
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.SubmissionTypeDataContract> _submissionType;
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTypeDataContract> _messageType;
        /// <summary>
        /// All four nested lists derive from CUDListDataContract. The recipient list, for example,
        /// pairs FenlalioReceiptRecipientCreateDataContract with
        /// FenlalioReceiptRecipientUpdateDataContract, so child creates and updates travel inside
        /// this one message.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioReceiptAttachmentCUDListDataContract _attachments;
        private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentCUDListDataContract _documents;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerCUDListDataContract _receiptOwners;
        private Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioReceiptRecipientCUDListDataContract _receiptRecipients;
        private string _buyerPPI;
        private string _supplierPPI;
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract> _receiptSide;
        private string _envelopeLabel;
        private long _id;
        private string _uniqueIdentifier;
        private System.Nullable<long> _fenlalioPackageReceiptId;
        /// <summary>
        /// No Order or Name is set on any member, so each element is named after its property.
        /// DataContractSerializer writes the elements alphabetically rather than in declaration
        /// order: Attachments, BuyerCompany, BuyerCompanyThatExecute, BuyerCompanyThatExecuteVAT,
        /// BuyerCountry, BuyerPPI and so on. A reader expects that same order, and an element that
        /// arrives out of place is not bound to its property. IsRequired=true makes deserialization
        /// throw a SerializationException when the element is missing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime CreatedDate
        {
            get
            {
                return this._createdDate;
            }
            // The setter accepts any value, including DateTime.MinValue. EmitDefaultValue is left
            // at true, so an unset date is still written as 0001-01-01T00:00:00 and passes the
            // required check, which tests only that the element is present.
            set
            {
                this._createdDate = value;
            }
        }
        /// <summary>
        /// No DataMember Name pins the element name, so renaming this or any other property changes
        /// its name on the wire. A peer still using the old name would then fail this required
        /// check.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        /// For a required string, only the element's presence is checked. A null value is written
        /// as a nil element and accepted, and an empty string is accepted too, so nothing here
        /// guarantees a non-empty legal name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        /// An optional member may be left out of an incoming message entirely, and the field then
        /// keeps its default of null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        /// NumberOfAttachements is a separate stored value. The class does not compute it from
        /// Attachments, so the caller must set both.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime GeneratedTime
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
        /// TimeStampToken and HashData are carried as opaque required strings. This class neither
        /// produces nor checks their content.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        /// Unlike Scope, DocumentType and IsSigned below, ReceiptEvent has no Nullable wrapper and
        /// is marked required, so every incoming message must carry it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptEventDataContract ReceiptEvent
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
        /// Scope is optional and Nullable. Leaving it null writes a nil element, and an incoming
        /// message without it leaves the property null rather than set to a default of the
        /// underlying type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ScopeDataContract> Scope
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
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.DocumentTypeDataContract> DocumentType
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
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.IsSignedDataContract> IsSigned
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
        /// Hidden is a required bool, so a sender that never sets it still writes false. The
        /// receiver cannot tell an explicit false from an unset one.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        /// PPI, BuyerPPI and SupplierPPI are three independent optional strings, and the class
        /// neither relates nor copies them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
        /// Attachments, Documents, ReceiptOwners and ReceiptRecipients are all optional and start
        /// as null. Code that reads them after deserialization must treat a missing list as null,
        /// not as an empty list.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioReceiptAttachmentCUDListDataContract Attachments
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
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
        /// ReceiptRecipients holds a FenlalioReceiptRecipientCUDListDataContract, whose create
        /// entries are FenlalioReceiptRecipientCreateDataContract objects built on
        /// FenlalioReceiptRecipientCreateDataContractGenerated. Recipient companies for a new
        /// receipt therefore ride inside this message.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioReceiptRecipientCUDListDataContract ReceiptRecipients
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
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
        /// Id and UniqueIdentifier are both required even on this create contract. An unset Id is
        /// written as 0 and accepted, because the check covers presence only.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        /// FenlalioPackageReceiptId is the only Nullable long here. Null means absent, whereas Id
        /// above cannot express absence and falls back to 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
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
        /// [NonSerialized] keeps this field out of the formatter-based serialization that
        /// [Serializable] enables. Extension data therefore survives only through
        /// DataContractSerializer and is dropped when an instance is copied the other way.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Implements IExtensibleDataObject. DataContractSerializer fills this with elements it
        /// does not recognise, such as members added by a newer sender or ones arriving out of
        /// order, and writes them back out when this same instance is serialized again.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
