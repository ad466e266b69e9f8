/*
 * Data contract carrying every field of a document update, from file metadata and flags to link
 * ids and a version number. Each property is a plain read and write of its backing field with no
 * checks, so the only rule that is enforced is IsRequired, and only when DataContractSerializer
 * reads an incoming message. DocumentUpdateDataContract derives from this class without adding
 * anything and gives it the contract name DocumentUpdate. Elements the receiver does not recognise
 * are kept in ExtensionData rather than lost.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	/// <summary>
	/// DataContract generated for Documents.DocumentUpdate
	/// </summary>
	[System.Serializable]
	[DataContract(Namespace = "http://www.contracts-vendor.example/commonlibrary/Documents")]
	public class DocumentUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
	{
		#region Variables 

		/// <summary>
		/// Reference-type fields start as null. A required string still accepts an element that is
		/// present but nil, so IsRequired does not guarantee a non-null value.
		/// </summary>
		private string _fileId;
		private string _name;
		private string _description;
		private string _type;
		private string _keyLocation;
		/// <summary>
		/// Value-type fields such as this one and the plain Boolean flags can never be null. An
		/// instance sent without setting them carries 0 or false, which the receiver cannot tell
		/// apart from a value set on purpose.
		/// </summary>
		private long _size;
		private Boolean _isSigned;
		private Boolean _isEncrypted;
		private Boolean _isExternallyEncrypted;
		private Boolean _hadOpeningProblems;
		private Boolean _isCompressed;
		private Boolean _hasEmbeddedSignature;
		private Boolean _hasSerializedContent;
		private DateTime _uploadedDateTime;
		/// <summary>
		/// A required reference, so the File element must be present in incoming XML, although it
		/// may hold nil.
		/// </summary>
		private FileDataContract _file;
		/// <summary>
		/// The three change lists are optional and may be null. Each is a CUD list typed over
		/// create and update contracts, in the same way as FileCUDListDataContract.
		/// </summary>
		private SignatureCUDListDataContract _signatures;
		private TagCUDListDataContract _tags;
		private OwnerCUDListDataContract _owners;
		/// <summary>
		/// Nullable and optional: a missing element leaves null, unlike _state below, which is
		/// required and always holds a value.
		/// </summary>
		private DocumentPrivacyStateDataContract? _privacyState;
		private DocumentStateDataContract _state;
		private Boolean? _isConfidential;
		private int? _orderNumber;
		private Boolean? _submissionAlsoInPaper;
		private string _additionalInformation;
		private string _openingProblems;
		private long? _divisionId;
		/// <summary>
		/// RequestedConfidentiality always holds true or false. AcceptedConfidentiality is
		/// nullable, so null stays distinct from false.
		/// </summary>
		private Boolean _requestedConfidentiality;
		private Boolean? _acceptedConfidentiality;
		private long? _inboxEnvelopeId;
		private Boolean? _alternativeUploaded;
		private Boolean _saveToCompanyDocs;
		private Boolean? _supplierAddedDocument;
		/// <summary>
		/// A required long and a required string; an OriginalId that was never set is sent as 0.
		/// </summary>
		private long _originalId;
		private string _originalFileId;
		private string _docClassificationUI;
		private string _docClassificationDesc;
		private long _id;
		private string _uniqueIdentifier;
		/// <summary>
		/// These link ids are nullable and optional, so an unset link travels as null rather than
		/// 0.
		/// </summary>
		private long? _documentAsyncDocumentGeneratedId;
		private long? _messageAttachmentsId;
		private long? _messageSignedMessageId;
		private long? _fenlalioReceiptDocumentsId;
		private long? _envelopeDocumentsId;
		private long? _documentReceiverDocumentId;
		/// <summary>
		/// A required int; it is sent as 0 when it has not been set.
		/// </summary>
		private int _versionNumber;

		#endregion
	
	    #region Properties 

		/// <summary>
		/// No DataMember sets Order, so the serializer writes this type's members after those of
		/// EntityDataContract and in alphabetical order, not in declaration order. Adding an Order
		/// changes the wire layout for existing peers.
		/// </summary>
		[DataMember(IsRequired=true)]
		public string FileId
		{
			get { return this._fileId; }
			set { this._fileId = value; }
		}

		[DataMember(IsRequired=true)]
		public string Name
		{
			get { return this._name; }
			set { this._name = value; }
		}

		[DataMember(IsRequired=false)]
		public string Description
		{
			get { return this._description; }
			set { this._description = value; }
		}

		[DataMember(IsRequired=true)]
		public string Type
		{
			get { return this._type; }
			set { this._type = value; }
		}

		[DataMember(IsRequired=true)]
		public string KeyLocation
		{
			get { return this._keyLocation; }
			set { this._keyLocation = value; }
		}

		[DataMember(IsRequired=true)]
		public long Size
		{
			get { return this._size; }
			set { this._size = value; }
		}

		[DataMember(IsRequired=true)]
		public Boolean IsSigned
		{
			get { return this._isSigned; }
			set { this._isSigned = value; }
		}

		[DataMember(IsRequired=true)]
		public Boolean IsEncrypted
		{
			get { return this._isEncrypted; }
			set { this._isEncrypted = value; }
		}

		[DataMember(IsRequired=true)]
		public Boolean IsExternallyEncrypted
		{
			get { return this._isExternallyEncrypted; }
			set { this._isExternallyEncrypted = value; }
		}

		[DataMember(IsRequired=true)]
		public Boolean HadOpeningProblems
		{
			get { return this._hadOpeningProblems; }
			set { this._hadOpeningProblems = value; }
		}

		[DataMember(IsRequired=true)]
		public Boolean IsCompressed
		{
			get { return this._isCompressed; }
			set { this._isCompressed = value; }
		}

		[DataMember(IsRequired=true)]
		public Boolean HasEmbeddedSignature
		{
			get { return this._hasEmbeddedSignature; }
			set { this._hasEmbeddedSignature = value; }
		}

		[DataMember(IsRequired=true)]
		public Boolean HasSerializedContent
		{
			get { return this._hasSerializedContent; }
			set { this._hasSerializedContent = value; }
		}

		[DataMember(IsRequired=true)]
		public DateTime UploadedDateTime
		{
			get { return this._uploadedDateTime; }
			set { this._uploadedDateTime = value; }
		}

		[DataMember(IsRequired=true)]
		public FileDataContract File
		{
			get { return this._file; }
			set { this._file = value; }
		}

		[DataMember(IsRequired=false)]
		public SignatureCUDListDataContract Signatures
		{
			get { return this._signatures; }
			set { this._signatures = value; }
		}

		[DataMember(IsRequired=false)]
		public TagCUDListDataContract Tags
		{
			get { return this._tags; }
			set { this._tags = value; }
		}

		[DataMember(IsRequired=false)]
		public OwnerCUDListDataContract Owners
		{
			get { return this._owners; }
			set { this._owners = value; }
		}

		[DataMember(IsRequired=false)]
		public DocumentPrivacyStateDataContract? PrivacyState
		{
			get { return this._privacyState; }
			set { this._privacyState = value; }
		}

		[DataMember(IsRequired=true)]
		public DocumentStateDataContract State
		{
			get { return this._state; }
			set { this._state = value; }
		}

		[DataMember(IsRequired=false)]
		public Boolean? IsConfidential
		{
			get { return this._isConfidential; }
			set { this._isConfidential = value; }
		}

		[DataMember(IsRequired=false)]
		public int? OrderNumber
		{
			get { return this._orderNumber; }
			set { this._orderNumber = value; }
		}

		[DataMember(IsRequired=false)]
		public Boolean? SubmissionAlsoInPaper
		{
			get { return this._submissionAlsoInPaper; }
			set { this._submissionAlsoInPaper = value; }
		}

		[DataMember(IsRequired=false)]
		public string AdditionalInformation
		{
			get { return this._additionalInformation; }
			set { this._additionalInformation = value; }
		}

		[DataMember(IsRequired=false)]
		public string OpeningProblems
		{
			get { return this._openingProblems; }
			set { this._openingProblems = value; }
		}

		[DataMember(IsRequired=false)]
		public long? DivisionId
		{
			get { return this._divisionId; }
			set { this._divisionId = value; }
		}

		[DataMember(IsRequired=true)]
		public Boolean RequestedConfidentiality
		{
			get { return this._requestedConfidentiality; }
			set { this._requestedConfidentiality = value; }
		}

		[DataMember(IsRequired=false)]
		public Boolean? AcceptedConfidentiality
		{
			get { return this._acceptedConfidentiality; }
			set { this._acceptedConfidentiality = value; }
		}

		[DataMember(IsRequired=false)]
		public long? InboxEnvelopeId
		{
			get { return this._inboxEnvelopeId; }
			set { this._inboxEnvelopeId = value; }
		}

		[DataMember(IsRequired=false)]
		public Boolean? AlternativeUploaded
		{
			get { return this._alternativeUploaded; }
			set { this._alternativeUploaded = value; }
		}

		[DataMember(IsRequired=true)]
		public Boolean SaveToCompanyDocs
		{
			get { return this._saveToCompanyDocs; }
			set { this._saveToCompanyDocs = value; }
		}

		[DataMember(IsRequired=false)]
		public Boolean? SupplierAddedDocument
		{
			get { return this._supplierAddedDocument; }
			set { this._supplierAddedDocument = value; }
		}

		[DataMember(IsRequired=true)]
		public long OriginalId
		{
			get { return this._originalId; }
			set { this._originalId = value; }
		}

		[DataMember(IsRequired=true)]
		public string OriginalFileId
		{
			get { return this._originalFileId; }
			set { this._originalFileId = value; }
		}

		[DataMember(IsRequired=false)]
		public string DocClassificationUI
		{
			get { return this._docClassificationUI; }
			set { this._docClassificationUI = value; }
		}

		[DataMember(IsRequired=false)]
		public string DocClassificationDesc
		{
			get { return this._docClassificationDesc; }
			set { this._docClassificationDesc = value; }
		}

		[DataMember(IsRequired=true)]
		public long Id
		{
			get { return this._id; }
			set { this._id = value; }
		}

		[DataMember(IsRequired=true)]
		public string UniqueIdentifier
		{
			get { return this._uniqueIdentifier; }
			set { this._uniqueIdentifier = value; }
		}

		[DataMember(IsRequired=false)]
		public long? DocumentAsyncDocumentGeneratedId
		{
			get { return this._documentAsyncDocumentGeneratedId; }
			set { this._documentAsyncDocumentGeneratedId = value; }
		}

		[DataMember(IsRequired=false)]
		public long? MessageAttachmentsId
		{
			get { return this._messageAttachmentsId; }
			set { this._messageAttachmentsId = value; }
		}

		[DataMember(IsRequired=false)]
		public long? MessageSignedMessageId
		{
			get { return this._messageSignedMessageId; }
			set { this._messageSignedMessageId = value; }
		}

		[DataMember(IsRequired=false)]
		public long? FenlalioReceiptDocumentsId
		{
			get { return this._fenlalioReceiptDocumentsId; }
			set { this._fenlalioReceiptDocumentsId = value; }
		}

		[DataMember(IsRequired=false)]
		public long? EnvelopeDocumentsId
		{
			get { return this._envelopeDocumentsId; }
			set { this._envelopeDocumentsId = value; }
		}

		[DataMember(IsRequired=false)]
		public long? DocumentReceiverDocumentId
		{
			get { return this._documentReceiverDocumentId; }
			set { this._documentReceiverDocumentId = value; }
		}

		[DataMember(IsRequired=true)]
		public int VersionNumber
		{
			get { return this._versionNumber; }
			set { this._versionNumber = value; }
		}

		#endregion
		#region IExtensibleDataObject Members 

		/// <summary>
		/// The NonSerialized marker keeps this field out of runtime serialization of this
		/// Serializable type. DataContractSerializer reaches it only through the ExtensionData
		/// property.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// IExtensibleDataObject storage for incoming elements that match no DataMember. They are
		/// written out again when the same instance is serialized.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}

		#endregion
	}
}
