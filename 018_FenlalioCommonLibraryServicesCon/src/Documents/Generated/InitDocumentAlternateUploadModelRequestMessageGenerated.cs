/*
 * Request message contract that carries upload settings: owner code and type lists, storage and
 * signature types, buyer and supplier process codes, an id string, a file type filter and several
 * flags. Each property marked MessageBodyMember is one body part and a plain get and set over its
 * own field. Constructors hand an IRequestCaller or RequestMessageInfo to
 * RequestMessageDataContract, and the parameterless one is protected. The class is partial and is
 * the base of InitDocumentAlternateUploadModelRequestMessage.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
	[MessageContractAttribute()]
	public partial class InitDocumentAlternateUploadModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
	{
		
		/// <summary>
		/// Codes and types are two separate string lists; nothing here ties an entry in one to an
		/// entry in the other or keeps their lengths equal.
		/// </summary>
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _customOwnerCodes;
		
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _customOwnerTypes;
		
		private string _storageType;
		
		/// <summary>
		/// Buyer and supplier process codes are independent strings; both, one or neither may be
		/// set.
		/// </summary>
		private string _processCodeBuyer;
		
		private string _processCodeSupplier;
		
		/// <summary>
		/// Plain bool, so an unset value reads false and can't be told apart from an explicit
		/// false; SaveToCompanyDocsCheckBoxDisable just below is nullable and can.
		/// </summary>
		private bool _saveToCompanyDocs;
		
		private System.Nullable<bool> _saveToCompanyDocsCheckBoxDisable;
		
		private string _signatureType;
		
		/// <summary>
		/// Plain bool here but nullable in the matching response, so copying request to response
		/// converts implicitly, while copying back needs a choice such as GetValueOrDefault(),
		/// which turns null into false.
		/// </summary>
		private bool _isAsync;
		
		/// <summary>
		/// Ids travel as one string that this class never splits or checks.
		/// </summary>
		private string _whiteListIds;
		
		/// <summary>
		/// Plain bool as well, so it defaults to false when the caller leaves it unset.
		/// </summary>
		private bool _hideXML;
		
		/// <summary>
		/// Stored as given; the class does not parse the filter.
		/// </summary>
		private string _fileTypesToFilter;
		
		private string _controllerInitActionName;
		
		[NonSerializedAttribute()]
		private ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Protected, so outside code must build the request from a caller or request info.
		/// </summary>
		protected InitDocumentAlternateUploadModelRequestMessageGenerated()
		{
		}
		
		public InitDocumentAlternateUploadModelRequestMessageGenerated(IRequestCaller reqCaller):
				base(reqCaller)
		{
		}
		
		public InitDocumentAlternateUploadModelRequestMessageGenerated(RequestMessageInfo reqInfo):
				base(reqInfo)
		{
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
		public bool SaveToCompanyDocs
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
		public bool IsAsync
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
		public bool HideXML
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
		public string ControllerInitActionName
		{
			get
			{
				return this._controllerInitActionName;
			}
			set
			{
				this._controllerInitActionName = value;
			}
		}
		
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
