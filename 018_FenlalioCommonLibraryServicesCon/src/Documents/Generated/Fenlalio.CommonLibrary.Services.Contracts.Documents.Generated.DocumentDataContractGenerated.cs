/*
 * Carries a stored document's full set of values back to callers as a WCF data contract. The
 * derived DocumentDataContract exposes it under the name Document, and the get-by-id response
 * returns it as QueryResult. Its members match the create contract's field for field, each a
 * property over a private field with no logic in the accessors. The DataMember flags decide which
 * elements a reader demands. IExtensibleDataObject holds on to any elements the contract lacks so
 * they survive being written again.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Because the attribute gives no Name, the base contract is named after this class. With no
    /// Order values the serializer emits members alphabetically, for example DivisionId, then
    /// DocClassificationDesc, then DocClassificationUI.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Most classes are self-explanatory and it would be too much trouble to explain each of them.")]
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Namespace = "http://www.alnedex.pt/commonlibrary/Documents")]
    public class DocumentDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// There is no constructor, and the serializer skips constructors anyway, so every field
        /// holds its type default until set: null strings, 0 numbers and false flags.
        /// </summary>
        private string _fileId;
        private string _name;
        private string _description;
        /// <summary>
        /// Type and KeyLocation are required strings, but like FileId they may still arrive as nil.
        /// </summary>
        private string _type;
        private string _keyLocation;
        /// <summary>
        /// Size is a long, so values beyond the int range fit. Nothing here rejects a negative
        /// value.
        /// </summary>
        private long _size;
        private bool _isSigned;
        private bool _isEncrypted;
        private bool _isExternallyEncrypted;
        private bool _hadOpeningProblems;
        private bool _isCompressed;
        private bool _hasEmbeddedSignature;
        private bool _hasSerializedContent;
        /// <summary>
        /// Unassigned, this is DateTime.MinValue. On the wire the value keeps its Kind: a Z suffix
        /// for UTC, a local offset for Local, and no suffix for Unspecified.
        /// </summary>
        private System.DateTime _uploadedDateTime;
        /// <summary>
        /// Reference members such as _file and the three CUD lists below may be null. A null one is
        /// written as a nil element rather than dropped.
        /// </summary>
        private FileDataContract _file;
        private SignatureCUDListDataContract _signatures;
        private TagCUDListDataContract _tags;
        private OwnerCUDListDataContract _owners;
        /// <summary>
        /// A nullable value type, so null is a real value distinct from any state and is sent as
        /// nil.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentPrivacyStateDataContract? _privacyState;
        private Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentStateDataContract _state;
        /// <summary>
        /// The bool? and int? members let a reader tell "not given" (null) from false or 0, which
        /// the plain bool flags above cannot do.
        /// </summary>
        private bool? _isConfidential;
        private int? _orderNumber;
        private bool? _submissionAlsoInPaper;
        private string _additionalInformation;
        private string _openingProblems;
        private long? _divisionId;
        /// <summary>
        /// A plain bool, so it always has a value. Its counterpart _acceptedConfidentiality is
        /// nullable and can stay undecided.
        /// </summary>
        private bool _requestedConfidentiality;
        private bool? _acceptedConfidentiality;
        private long? _inboxEnvelopeId;
        private bool? _alternativeUploaded;
        private bool _saveToCompanyDocs;
        /// <summary>
        /// _supplierAddedDocument, like _alternativeUploaded, is a nullable flag with three states,
        /// unlike the plain _saveToCompanyDocs.
        /// </summary>
        private bool? _supplierAddedDocument;
        private long _originalId;
        private string _originalFileId;
        private string _docClassificationUI;
        private string _docClassificationDesc;
        private long _id;
        /// <summary>
        /// NonSerialized keeps the extension store out of [Serializable] field serialization. Only
        /// the data-contract path fills it and writes it.
        /// </summary>
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        private string _uniqueIdentifier;
        /// <summary>
        /// Each nullable long id from here down is optional, and missing and nil elements both read
        /// back as null.
        /// </summary>
        private long? _documentAsyncDocumentGeneratedId;
        private long? _messageAttachmentsId;
        private long? _messageSignedMessageId;
        private long? _fenlalioReceiptDocumentsId;
        private long? _envelopeDocumentsId;
        private long? _documentReceiverDocumentId;
        /// <summary>
        /// A required string. Reading throws SerializationException when the element is absent, but
        /// an explicit nil element is accepted and leaves FileId null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FileId
        {
            // The accessors store and return the field as is, with no validation or conversion.
            // Every property below has the same shape.
            get { return this._fileId; }
            set { this._fileId = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }
        /// <summary>
        /// An optional member: an absent Description element leaves the property null without
        /// error.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Description
        {
            get { return this._description; }
            set { this._description = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Type
        {
            get { return this._type; }
            set { this._type = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string KeyLocation
        {
            get { return this._keyLocation; }
            set { this._keyLocation = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Size
        {
            get { return this._size; }
            set { this._size = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsSigned
        {
            get { return this._isSigned; }
            set { this._isSigned = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsEncrypted
        {
            get { return this._isEncrypted; }
            set { this._isEncrypted = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsExternallyEncrypted
        {
            get { return this._isExternallyEncrypted; }
            set { this._isExternallyEncrypted = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool HadOpeningProblems
        {
            get { return this._hadOpeningProblems; }
            set { this._hadOpeningProblems = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsCompressed
        {
            get { return this._isCompressed; }
            set { this._isCompressed = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool HasEmbeddedSignature
        {
            get { return this._hasEmbeddedSignature; }
            set { this._hasEmbeddedSignature = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool HasSerializedContent
        {
            get { return this._hasSerializedContent; }
            set { this._hasSerializedContent = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime UploadedDateTime
        {
            get { return this._uploadedDateTime; }
            set { this._uploadedDateTime = value; }
        }
        /// <summary>
        /// File must appear as an element but may be nil, so consumers of a returned document
        /// should not assume File is set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public FileDataContract File
        {
            get { return this._file; }
            set { this._file = value; }
        }
        /// <summary>
        /// Optional CUD lists. If the element was missing, the property is null, not an empty list.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public SignatureCUDListDataContract Signatures
        {
            get { return this._signatures; }
            set { this._signatures = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public TagCUDListDataContract Tags
        {
            get { return this._tags; }
            set { this._tags = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public OwnerCUDListDataContract Owners
        {
            get { return this._owners; }
            set { this._owners = value; }
        }
        /// <summary>
        /// PrivacyState is optional. The element may be left out, and the property is then null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentPrivacyStateDataContract? PrivacyState
        {
            get { return this._privacyState; }
            set { this._privacyState = value; }
        }
        /// <summary>
        /// Required and non-nullable, so an unset State still goes out, holding its type's default
        /// value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentStateDataContract State
        {
            get { return this._state; }
            set { this._state = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public bool? IsConfidential
        {
            get { return this._isConfidential; }
            set { this._isConfidential = value; }
        }
        /// <summary>
        /// Optional and nullable. Null here means the element was absent or nil, not zero.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public int? OrderNumber
        {
            get { return this._orderNumber; }
            set { this._orderNumber = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public bool? SubmissionAlsoInPaper
        {
            get { return this._submissionAlsoInPaper; }
            set { this._submissionAlsoInPaper = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string AdditionalInformation
        {
            get { return this._additionalInformation; }
            set { this._additionalInformation = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string OpeningProblems
        {
            get { return this._openingProblems; }
            set { this._openingProblems = value; }
        }
        /// <summary>
        /// An absent DivisionId reads back as null rather than 0, since the member is an optional
        /// long?.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public long? DivisionId
        {
            get { return this._divisionId; }
            set { this._divisionId = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool RequestedConfidentiality
        {
            get { return this._requestedConfidentiality; }
            set { this._requestedConfidentiality = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public bool? AcceptedConfidentiality
        {
            get { return this._acceptedConfidentiality; }
            set { this._acceptedConfidentiality = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public long? InboxEnvelopeId
        {
            get { return this._inboxEnvelopeId; }
            set { this._inboxEnvelopeId = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public bool? AlternativeUploaded
        {
            get { return this._alternativeUploaded; }
            set { this._alternativeUploaded = value; }
        }
        /// <summary>
        /// SaveToCompanyDocs is required and non-nullable, so it is always written, as false when
        /// never set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool SaveToCompanyDocs
        {
            get { return this._saveToCompanyDocs; }
            set { this._saveToCompanyDocs = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public bool? SupplierAddedDocument
        {
            get { return this._supplierAddedDocument; }
            set { this._supplierAddedDocument = value; }
        }
        /// <summary>
        /// A required long. The element must be present, though 0 is accepted like any other value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long OriginalId
        {
            get { return this._originalId; }
            set { this._originalId = value; }
        }
        /// <summary>
        /// OriginalFileId is a required string. As with FileId, the check is that the element is
        /// present, not that it holds text.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OriginalFileId
        {
            get { return this._originalFileId; }
            set { this._originalFileId = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DocClassificationUI
        {
            get { return this._docClassificationUI; }
            set { this._docClassificationUI = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DocClassificationDesc
        {
            get { return this._docClassificationDesc; }
            set { this._docClassificationDesc = value; }
        }
        /// <summary>
        /// Id and UniqueIdentifier are both required, so a reader rejects a Document element that
        /// lacks either. Neither is checked here for range or format.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UniqueIdentifier
        {
            get { return this._uniqueIdentifier; }
            set { this._uniqueIdentifier = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public long? DocumentAsyncDocumentGeneratedId
        {
            get { return this._documentAsyncDocumentGeneratedId; }
            set { this._documentAsyncDocumentGeneratedId = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public long? MessageAttachmentsId
        {
            get { return this._messageAttachmentsId; }
            set { this._messageAttachmentsId = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public long? MessageSignedMessageId
        {
            get { return this._messageSignedMessageId; }
            set { this._messageSignedMessageId = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public long? FenlalioReceiptDocumentsId
        {
            get { return this._fenlalioReceiptDocumentsId; }
            set { this._fenlalioReceiptDocumentsId = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public long? EnvelopeDocumentsId
        {
            get { return this._envelopeDocumentsId; }
            set { this._envelopeDocumentsId = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public long? DocumentReceiverDocumentId
        {
            get { return this._documentReceiverDocumentId; }
            set { this._documentReceiverDocumentId = value; }
        }
        /// <summary>
        /// DataContractSerializer fills this with elements the contract does not declare and writes
        /// them back when the object is serialized again, so passing a document through keeps them.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
