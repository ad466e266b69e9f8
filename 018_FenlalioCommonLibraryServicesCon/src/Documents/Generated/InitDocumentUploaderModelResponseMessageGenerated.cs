/*
 * Defines the reply to a document uploader setup request. It holds the settings, the document and
 * signature lists, per-file upload state and the file extension lists a caller needs to show and
 * drive the uploader, each sent as its own SOAP body member. Every property is a plain get and set
 * over a private field, with no checks and no derived values, so whatever the service sets is
 * exactly what is sent. Most flags are bool?, so null can mean "not set". The exception is
 * CallbackUseOpenerWindowProxy, a plain bool that is false unless set. A memberless subclass in
 * the parent namespace derives from this class.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.ComponentModel.DataAnnotations;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	#region Contracts


	[MessageContract]
	public class InitDocumentUploaderModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Nullable, so a reply can leave the flag unset (null) instead of sending false. Readers
		/// must handle null, for example with GetValueOrDefault().
		/// </summary>
		private bool? _signMessage;
		private bool? _uploadOnly;
		private bool? _hideXML;
		/// <summary>
		/// Shares its name with the request's StorageType, but nothing here copies one into the
		/// other, so the service must set it itself.
		/// </summary>
		private string _storageType;
		private bool? _calculateHashes;
		private string _signatureType;
		private bool? _isAsync;
		/// <summary>
		/// AppletInitData, AppletBlackList and AppletTranslations are stored as free text; this
		/// class neither parses nor validates their content.
		/// </summary>
		private string _appletInitData;
		private string _appletBlackList;
		private string _appletTranslations;
		/// <summary>
		/// BlackList and AllowedList hold FileExtensionDataContract lists, while AppletBlackList
		/// and AppletAllowedList are separate strings. Nothing here keeps each pair in step, so a
		/// service that changes one must update the other itself.
		/// </summary>
		private CustomListDataContract<FileExtensionDataContract> _blackList;
		private string _singleFilePath;
		/// <summary>
		/// SingleDocument and DocumentList are independent fields; setting one neither clears nor
		/// fills the other.
		/// </summary>
		private DocumentDataContract _singleDocument;
		private CustomListDataContract<DocumentDataContract> _documentList;
		/// <summary>
		/// DocumentListView is a separate list from DocumentList, so the two can differ in size and
		/// content. No code here derives one from the other.
		/// </summary>
		private CustomListDataContract<DocumentDataContract> _documentListView;
		/// <summary>
		/// Holds ids as long values; nothing checks that each id appears in DocumentList or that
		/// the list has no duplicates.
		/// </summary>
		private CustomListDataContract<long> _documentsSelected;
		/// <summary>
		/// Uses the fully qualified Common type name because that namespace is not imported by this
		/// file's using directives.
		/// </summary>
		private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairDataContract> _documentsWithError;
		private CustomListDataContract<SignatureDataContract> _signaturesList;
		private CustomListDataContract<long> _signaturesSelected;
		/// <summary>
		/// TotalFilesValue and TotalSizeValue are strings, so counts and sizes reach the caller as
		/// text and are not summed or checked here.
		/// </summary>
		private string _totalFilesValue;
		private string _totalSizeValue;
		private bool? _allowMultipleFiles;
		private string _fileList;
		private string _fileUploading;
		/// <summary>
		/// ChunkNumber is text, like ChunkSize in the request, so any arithmetic on chunk positions
		/// requires the reader to parse it first.
		/// </summary>
		private string _chunkNumber;
		/// <summary>
		/// Kept as a string; this class does no decoding to bytes.
		/// </summary>
		private string _base64Data;
		private string _fileHash;
		private string _fileId;
		/// <summary>
		/// long? lets a size above int.MaxValue (2,147,483,647) fit, and null marks a size that was
		/// never set.
		/// </summary>
		private long? _fileSize;
		private string _signatureDate;
		private string _signatureInput;
		/// <summary>
		/// Unlike Base64Data, this is a byte array, and XML serialization writes byte[] as base64
		/// text on the wire.
		/// </summary>
		private byte[] _oCSPRequest;
		/// <summary>
		/// Fully qualified because the Certificatekb namespace is not imported by this file.
		/// </summary>
		private Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.BusinessCertificateDataContract _businessCertificate;
		private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerDataContract> _owners;
		/// <summary>
		/// int? rather than int, so null stays distinct from index 0.
		/// </summary>
		private int? _documentIndex;
		/// <summary>
		/// The only non-nullable bool among this reply's flags, so it is false unless the service
		/// sets it and cannot mark an unset value.
		/// </summary>
		private bool _callbackUseOpenerWindowProxy;
		private string _signatureHash;
		private string _signerThreadId;
		private bool? _badCertificateError;
		/// <summary>
		/// ProcessCodeBuyer and ProcessCodeSupplier share names with request fields but are stored
		/// separately; the service decides whether to copy them back.
		/// </summary>
		private string _processCodeBuyer;
		private string _processCodeSupplier;
		private string _catalogName;
		private string _market;
		private string _fileTypesToFilter;
		private bool? _areAllDocumentsSigned;
		/// <summary>
		/// SaveToCompanyDocs and SaveToCompanyDocsCheckBox are two separate bool? values, and
		/// nothing here ties one to the other.
		/// </summary>
		private bool? _saveToCompanyDocs;
		private bool? _saveToCompanyDocsCheckBox;
		/// <summary>
		/// FileMaxSize is text while FileSize is long?, so a limit must be parsed before comparing.
		/// For example, "1048576" must become 1048576 before it can be checked against FileSize.
		/// </summary>
		private string _fileMaxSize;
		/// <summary>
		/// Matches the type of the request's owner lists. Neither here nor in the request is there
		/// a check that the codes and types lists hold the same number of entries.
		/// </summary>
		private CustomListDataContract<string> _customOwnerCodes;
		private CustomListDataContract<string> _customOwnerTypes;
		private bool? _checkTimestampBalance;
		private string _timestampBalanceMessage;
		private string _providerName;
		private string _parentUniqueIdentifier;
		/// <summary>
		/// DocClassificationEntries and FilteredDocClassificationEntries are stored independently;
		/// this class does not compute the filtered list from the full one.
		/// </summary>
		private CustomListDataContract<DocClassificationEntryDataContract> _docClassificationEntries;
		private CustomListDataContract<DocClassificationEntryDataContract> _filteredDocClassificationEntries;
		/// <summary>
		/// Like the other bool? flags, null here is distinct from false, so a plain if test
		/// requires GetValueOrDefault() or a null check first.
		/// </summary>
		private bool? _working;
		private CustomListDataContract<FileExtensionDataContract> _allowedList;
		private string _appletAllowedList;


		/// <summary>
		/// Marked NonSerialized, so runtime serialization of this object skips the field;
		/// ExtensionData at the end of the class reads and writes it.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Each MessageBodyMember takes its element name from the property name, so renaming a
		/// property changes the element a client expects and breaks peers that still use the old
		/// name.
		/// </summary>
		[MessageBodyMember]
		public bool? SignMessage
		{
			get { return this._signMessage; }
			set { this._signMessage = (bool?)value; }
		}

		[MessageBodyMember]
		public bool? UploadOnly
		{
			get { return this._uploadOnly; }
			set { this._uploadOnly = (bool?)value; }
		}

		[MessageBodyMember]
		public bool? HideXML
		{
			get { return this._hideXML; }
			set { this._hideXML = (bool?)value; }
		}

		[MessageBodyMember]
		public string StorageType
		{
			get { return this._storageType; }
			set { this._storageType = (string)value; }
		}

		[MessageBodyMember]
		public bool? CalculateHashes
		{
			get { return this._calculateHashes; }
			set { this._calculateHashes = (bool?)value; }
		}

		[MessageBodyMember]
		public string SignatureType
		{
			get { return this._signatureType; }
			set { this._signatureType = (string)value; }
		}

		[MessageBodyMember]
		public bool? IsAsync
		{
			get { return this._isAsync; }
			set { this._isAsync = (bool?)value; }
		}

		[MessageBodyMember]
		public string AppletInitData
		{
			get { return this._appletInitData; }
			set { this._appletInitData = (string)value; }
		}

		[MessageBodyMember]
		public string AppletBlackList
		{
			get { return this._appletBlackList; }
			set { this._appletBlackList = (string)value; }
		}

		[MessageBodyMember]
		public string AppletTranslations
		{
			get { return this._appletTranslations; }
			set { this._appletTranslations = (string)value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<FileExtensionDataContract> BlackList
		{
			get { return this._blackList; }
			set { this._blackList = (CustomListDataContract<FileExtensionDataContract>)value; }
		}

		[MessageBodyMember]
		public string SingleFilePath
		{
			get { return this._singleFilePath; }
			set { this._singleFilePath = (string)value; }
		}

		[MessageBodyMember]
		public DocumentDataContract SingleDocument
		{
			get { return this._singleDocument; }
			set { this._singleDocument = (DocumentDataContract)value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<DocumentDataContract> DocumentList
		{
			get { return this._documentList; }
			set { this._documentList = (CustomListDataContract<DocumentDataContract>)value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<DocumentDataContract> DocumentListView
		{
			get { return this._documentListView; }
			set { this._documentListView = (CustomListDataContract<DocumentDataContract>)value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<long> DocumentsSelected
		{
			get { return this._documentsSelected; }
			set { this._documentsSelected = (CustomListDataContract<long>)value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairDataContract> DocumentsWithError
		{
			get { return this._documentsWithError; }
			set { this._documentsWithError = (CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairDataContract>)value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<SignatureDataContract> SignaturesList
		{
			get { return this._signaturesList; }
			set { this._signaturesList = (CustomListDataContract<SignatureDataContract>)value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<long> SignaturesSelected
		{
			get { return this._signaturesSelected; }
			set { this._signaturesSelected = (CustomListDataContract<long>)value; }
		}

		[MessageBodyMember]
		public string TotalFilesValue
		{
			get { return this._totalFilesValue; }
			set { this._totalFilesValue = (string)value; }
		}

		[MessageBodyMember]
		public string TotalSizeValue
		{
			get { return this._totalSizeValue; }
			set { this._totalSizeValue = (string)value; }
		}

		[MessageBodyMember]
		public bool? AllowMultipleFiles
		{
			get { return this._allowMultipleFiles; }
			set { this._allowMultipleFiles = (bool?)value; }
		}

		[MessageBodyMember]
		public string FileList
		{
			get { return this._fileList; }
			set { this._fileList = (string)value; }
		}

		[MessageBodyMember]
		public string FileUploading
		{
			get { return this._fileUploading; }
			set { this._fileUploading = (string)value; }
		}

		[MessageBodyMember]
		public string ChunkNumber
		{
			get { return this._chunkNumber; }
			set { this._chunkNumber = (string)value; }
		}

		[MessageBodyMember]
		public string Base64Data
		{
			get { return this._base64Data; }
			set { this._base64Data = (string)value; }
		}

		[MessageBodyMember]
		public string FileHash
		{
			get { return this._fileHash; }
			set { this._fileHash = (string)value; }
		}

		[MessageBodyMember]
		public string FileId
		{
			get { return this._fileId; }
			set { this._fileId = (string)value; }
		}

		[MessageBodyMember]
		public long? FileSize
		{
			get { return this._fileSize; }
			set { this._fileSize = (long?)value; }
		}

		[MessageBodyMember]
		public string SignatureDate
		{
			get { return this._signatureDate; }
			set { this._signatureDate = (string)value; }
		}

		[MessageBodyMember]
		public string SignatureInput
		{
			get { return this._signatureInput; }
			set { this._signatureInput = (string)value; }
		}

		/// <summary>
		/// The getter returns the stored array itself and the setter keeps the caller's reference,
		/// so changing those bytes afterwards changes what this message sends.
		/// </summary>
		[MessageBodyMember]
		public byte[] OCSPRequest
		{
			get { return this._oCSPRequest; }
			set { this._oCSPRequest = (byte[])value; }
		}

		[MessageBodyMember]
		public Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.BusinessCertificateDataContract BusinessCertificate
		{
			get { return this._businessCertificate; }
			set { this._businessCertificate = (Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.BusinessCertificateDataContract)value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerDataContract> Owners
		{
			get { return this._owners; }
			set { this._owners = (CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerDataContract>)value; }
		}

		[MessageBodyMember]
		public int? DocumentIndex
		{
			get { return this._documentIndex; }
			set { this._documentIndex = (int?)value; }
		}

		/// <summary>
		/// Setting it to false is indistinguishable on the wire from never setting it.
		/// </summary>
		[MessageBodyMember]
		public bool CallbackUseOpenerWindowProxy
		{
			get { return this._callbackUseOpenerWindowProxy; }
			set { this._callbackUseOpenerWindowProxy = (bool)value; }
		}

		[MessageBodyMember]
		public string SignatureHash
		{
			get { return this._signatureHash; }
			set { this._signatureHash = (string)value; }
		}

		[MessageBodyMember]
		public string SignerThreadId
		{
			get { return this._signerThreadId; }
			set { this._signerThreadId = (string)value; }
		}

		[MessageBodyMember]
		public bool? BadCertificateError
		{
			get { return this._badCertificateError; }
			set { this._badCertificateError = (bool?)value; }
		}

		[MessageBodyMember]
		public string ProcessCodeBuyer
		{
			get { return this._processCodeBuyer; }
			set { this._processCodeBuyer = (string)value; }
		}

		[MessageBodyMember]
		public string ProcessCodeSupplier
		{
			get { return this._processCodeSupplier; }
			set { this._processCodeSupplier = (string)value; }
		}

		[MessageBodyMember]
		public string CatalogName
		{
			get { return this._catalogName; }
			set { this._catalogName = (string)value; }
		}

		[MessageBodyMember]
		public string Market
		{
			get { return this._market; }
			set { this._market = (string)value; }
		}

		[MessageBodyMember]
		public string FileTypesToFilter
		{
			get { return this._fileTypesToFilter; }
			set { this._fileTypesToFilter = (string)value; }
		}

		[MessageBodyMember]
		public bool? AreAllDocumentsSigned
		{
			get { return this._areAllDocumentsSigned; }
			set { this._areAllDocumentsSigned = (bool?)value; }
		}

		[MessageBodyMember]
		public bool? SaveToCompanyDocs
		{
			get { return this._saveToCompanyDocs; }
			set { this._saveToCompanyDocs = (bool?)value; }
		}

		[MessageBodyMember]
		public bool? SaveToCompanyDocsCheckBox
		{
			get { return this._saveToCompanyDocsCheckBox; }
			set { this._saveToCompanyDocsCheckBox = (bool?)value; }
		}

		[MessageBodyMember]
		public string FileMaxSize
		{
			get { return this._fileMaxSize; }
			set { this._fileMaxSize = (string)value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<string> CustomOwnerCodes
		{
			get { return this._customOwnerCodes; }
			set { this._customOwnerCodes = (CustomListDataContract<string>)value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<string> CustomOwnerTypes
		{
			get { return this._customOwnerTypes; }
			set { this._customOwnerTypes = (CustomListDataContract<string>)value; }
		}

		[MessageBodyMember]
		public bool? CheckTimestampBalance
		{
			get { return this._checkTimestampBalance; }
			set { this._checkTimestampBalance = (bool?)value; }
		}

		[MessageBodyMember]
		public string TimestampBalanceMessage
		{
			get { return this._timestampBalanceMessage; }
			set { this._timestampBalanceMessage = (string)value; }
		}

		[MessageBodyMember]
		public string ProviderName
		{
			get { return this._providerName; }
			set { this._providerName = (string)value; }
		}

		[MessageBodyMember]
		public string ParentUniqueIdentifier
		{
			get { return this._parentUniqueIdentifier; }
			set { this._parentUniqueIdentifier = (string)value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<DocClassificationEntryDataContract> DocClassificationEntries
		{
			get { return this._docClassificationEntries; }
			set { this._docClassificationEntries = (CustomListDataContract<DocClassificationEntryDataContract>)value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<DocClassificationEntryDataContract> FilteredDocClassificationEntries
		{
			get { return this._filteredDocClassificationEntries; }
			set { this._filteredDocClassificationEntries = (CustomListDataContract<DocClassificationEntryDataContract>)value; }
		}

		[MessageBodyMember]
		public bool? Working
		{
			get { return this._working; }
			set { this._working = (bool?)value; }
		}

		[MessageBodyMember]
		public CustomListDataContract<FileExtensionDataContract> AllowedList
		{
			get { return this._allowedList; }
			set { this._allowedList = (CustomListDataContract<FileExtensionDataContract>)value; }
		}

		[MessageBodyMember]
		public string AppletAllowedList
		{
			get { return this._appletAllowedList; }
			set { this._appletAllowedList = (string)value; }
		}



		/// <summary>
		/// Has no MessageBodyMember attribute, so it is not sent as a body part of its own.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
	}
	#endregion
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	using System;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

    /// <summary>
    /// Declares no constructor, so it gets a public parameterless one that calls the implicit
    /// constructor of the base class.
    /// </summary>
    [MessageContract]
    public class InitDocumentUploaderModelResponseMessage : InitDocumentUploaderModelResponseMessageGenerated
    { }
}
