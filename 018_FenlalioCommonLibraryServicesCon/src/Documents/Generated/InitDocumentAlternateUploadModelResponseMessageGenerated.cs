/*
 * Carries a WCF response message holding documents, file names, file extension lists, owner codes
 * and types, document classification entries and many flags. Every property marked
 * MessageBodyMember is one part of the message body and is a plain get and set over its own field.
 * No member is checked, defaulted or derived from another. All flags are nullable except
 * CallbackUseOpenerWindowProxy and FromJava, which are plain bool and read false when never set.
 * The class is partial and is the base of InitDocumentAlternateUploadModelResponseMessage, which
 * adds no members.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[MessageContractAttribute()]
	public partial class InitDocumentAlternateUploadModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{
		
		/// <summary>
		/// Two separate document lists; nothing here derives DocumentsToProcess from Documents or
		/// keeps one a subset of the other.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentDataContract> _documents;
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentDataContract> _documentsToProcess;
		
		private string _storageType;
		
		private string _signatureType;
		
		/// <summary>
		/// Nullable flags: a reader sees null when the code filling the response set nothing, and
		/// must choose how to treat it.
		/// </summary>
		private System.Nullable<bool> _overrideFile;
		
		private System.Nullable<bool> _signedFile;
		
		/// <summary>
		/// New and master file names are independent strings, stored as given without path or
		/// extension checks.
		/// </summary>
		private string _newFileName;
		
		private string _masterFileName;
		
		/// <summary>
		/// Black list and white list are separate extension lists, and nothing stops one extension
		/// appearing in both.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<FileExtensionDataContract> _blackList;
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<FileExtensionDataContract> _whiteList;
		
		/// <summary>
		/// Ids travel as one string beside WhiteList, and nothing here keeps the two in step.
		/// </summary>
		private string _whiteListIds;
		
		private string _processCodeBuyer;
		
		private string _processCodeSupplier;
		
		/// <summary>
		/// The three company-docs flags are nullable here, while SaveToCompanyDocs in the request
		/// is a plain bool. A request value of false copies in as false, and null only appears when
		/// nothing was set.
		/// </summary>
		private System.Nullable<bool> _saveToCompanyDocs;
		
		private System.Nullable<bool> _saveToCompanyDocsCheckBox;
		
		private System.Nullable<bool> _saveToCompanyDocsCheckBoxDisable;
		
		private string _fileTypesToFilter;
		
		/// <summary>
		/// Nullable here but plain bool in the request, so reading back into the request needs an
		/// explicit choice for null, e.g. HideXML.GetValueOrDefault() gives false.
		/// </summary>
		private System.Nullable<bool> _hideXML;
		
		private System.Nullable<bool> _isAsync;
		
		/// <summary>
		/// Owner codes and types are separate string lists with no pairing or length rule enforced.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _customOwnerCodes;
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _customOwnerTypes;
		
		/// <summary>
		/// Plain bool: false unless set, with no separate unset state.
		/// </summary>
		private bool _callbackUseOpenerWindowProxy;
		
		/// <summary>
		/// FileUploading and FileId are free strings; nothing here checks their form.
		/// </summary>
		private string _fileUploading;
		
		private string _fileId;
		
		private string _originalPerspective;
		
		/// <summary>
		/// Nullable flags; null is a third state distinct from false.
		/// </summary>
		private System.Nullable<bool> _clientHasOldIE;
		
		private System.Nullable<bool> _stayHere;
		
		private System.Nullable<bool> _disableAlternateUpload;
		
		/// <summary>
		/// Plain bool, so a response that never sets it reports false.
		/// </summary>
		private bool _fromJava;
		
		private System.Nullable<bool> _checkTimestampBalance;
		
		/// <summary>
		/// Stored as given; null and empty are both accepted.
		/// </summary>
		private string _parentUniqueIdentifier;
		
		private string _market;
		
		/// <summary>
		/// The filtered list is set on its own; nothing here derives it from
		/// DocClassificationEntries or checks that it is a subset.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocClassificationEntryDataContract> _docClassificationEntries;
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocClassificationEntryDataContract> _filteredDocClassificationEntries;
		
		/// <summary>
		/// A third extension list beside BlackList and WhiteList, with no rule tying the three
		/// together.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<FileExtensionDataContract> _allowedList;
		
		[NonSerializedAttribute()]
		private ExtensionDataObject _extensionDataField;
		
		[MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentDataContract> Documents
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
		
		[MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentDataContract> DocumentsToProcess
		{
			get
			{
				return this._documentsToProcess;
			}
			set
			{
				this._documentsToProcess = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string StorageType
		{
			get
			{
				return this._storageType;
			}
			set
			{
				this._storageType = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string SignatureType
		{
			get
			{
				return this._signatureType;
			}
			set
			{
				this._signatureType = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public Nullable<bool> OverrideFile
		{
			get
			{
				return this._overrideFile;
			}
			set
			{
				this._overrideFile = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public Nullable<bool> SignedFile
		{
			get
			{
				return this._signedFile;
			}
			set
			{
				this._signedFile = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string NewFileName
		{
			get
			{
				return this._newFileName;
			}
			set
			{
				this._newFileName = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string MasterFileName
		{
			get
			{
				return this._masterFileName;
			}
			set
			{
				this._masterFileName = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<FileExtensionDataContract> BlackList
		{
			get
			{
				return this._blackList;
			}
			set
			{
				this._blackList = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<FileExtensionDataContract> WhiteList
		{
			get
			{
				return this._whiteList;
			}
			set
			{
				this._whiteList = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string WhiteListIds
		{
			get
			{
				return this._whiteListIds;
			}
			set
			{
				this._whiteListIds = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string ProcessCodeBuyer
		{
			get
			{
				return this._processCodeBuyer;
			}
			set
			{
				this._processCodeBuyer = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string ProcessCodeSupplier
		{
			get
			{
				return this._processCodeSupplier;
			}
			set
			{
				this._processCodeSupplier = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public Nullable<bool> SaveToCompanyDocs
		{
			get
			{
				return this._saveToCompanyDocs;
			}
			set
			{
				this._saveToCompanyDocs = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public Nullable<bool> SaveToCompanyDocsCheckBox
		{
			get
			{
				return this._saveToCompanyDocsCheckBox;
			}
			set
			{
				this._saveToCompanyDocsCheckBox = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public Nullable<bool> SaveToCompanyDocsCheckBoxDisable
		{
			get
			{
				return this._saveToCompanyDocsCheckBoxDisable;
			}
			set
			{
				this._saveToCompanyDocsCheckBoxDisable = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string FileTypesToFilter
		{
			get
			{
				return this._fileTypesToFilter;
			}
			set
			{
				this._fileTypesToFilter = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public Nullable<bool> HideXML
		{
			get
			{
				return this._hideXML;
			}
			set
			{
				this._hideXML = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public Nullable<bool> IsAsync
		{
			get
			{
				return this._isAsync;
			}
			set
			{
				this._isAsync = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> CustomOwnerCodes
		{
			get
			{
				return this._customOwnerCodes;
			}
			set
			{
				this._customOwnerCodes = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> CustomOwnerTypes
		{
			get
			{
				return this._customOwnerTypes;
			}
			set
			{
				this._customOwnerTypes = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public bool CallbackUseOpenerWindowProxy
		{
			get
			{
				return this._callbackUseOpenerWindowProxy;
			}
			set
			{
				this._callbackUseOpenerWindowProxy = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string FileUploading
		{
			get
			{
				return this._fileUploading;
			}
			set
			{
				this._fileUploading = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string FileId
		{
			get
			{
				return this._fileId;
			}
			set
			{
				this._fileId = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string OriginalPerspective
		{
			get
			{
				return this._originalPerspective;
			}
			set
			{
				this._originalPerspective = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public Nullable<bool> ClientHasOldIE
		{
			get
			{
				return this._clientHasOldIE;
			}
			set
			{
				this._clientHasOldIE = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public Nullable<bool> StayHere
		{
			get
			{
				return this._stayHere;
			}
			set
			{
				this._stayHere = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public Nullable<bool> DisableAlternateUpload
		{
			get
			{
				return this._disableAlternateUpload;
			}
			set
			{
				this._disableAlternateUpload = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public bool FromJava
		{
			get
			{
				return this._fromJava;
			}
			set
			{
				this._fromJava = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public Nullable<bool> CheckTimestampBalance
		{
			get
			{
				return this._checkTimestampBalance;
			}
			set
			{
				this._checkTimestampBalance = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string ParentUniqueIdentifier
		{
			get
			{
				return this._parentUniqueIdentifier;
			}
			set
			{
				this._parentUniqueIdentifier = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public string Market
		{
			get
			{
				return this._market;
			}
			set
			{
				this._market = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocClassificationEntryDataContract> DocClassificationEntries
		{
			get
			{
				return this._docClassificationEntries;
			}
			set
			{
				this._docClassificationEntries = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocClassificationEntryDataContract> FilteredDocClassificationEntries
		{
			get
			{
				return this._filteredDocClassificationEntries;
			}
			set
			{
				this._filteredDocClassificationEntries = value;
			}
		}
		
		[MessageBodyMemberAttribute()]
		public Fenlalio.CommonLibrary.SOA.CustomListDataContract<FileExtensionDataContract> AllowedList
		{
			get
			{
				return this._allowedList;
			}
			set
			{
				this._allowedList = value;
			}
		}
		
		/// <summary>
		/// No MessageBodyMember attribute, so it is not a body part; it only backs
		/// IExtensibleDataObject.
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
