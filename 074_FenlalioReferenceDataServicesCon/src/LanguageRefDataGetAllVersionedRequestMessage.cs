/*
 * Builds the request for fetching all language entries under a given version and norm. It matches
 * the GetAll request plus two string body parts, Version and Norm, next to GetAuditFields.
 * Constructors chain from the public class through the Generated base to
 * RequestMessageDataContract and do nothing else.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    [System.ServiceModel.MessageContract()]
	public class LanguageRefDataGetAllVersionedRequestMessage : Fenlalio.ReferenceData.Services.Contracts.Core.Generated.LanguageRefDataGetAllVersionedRequestMessageGenerated
	{
		protected LanguageRefDataGetAllVersionedRequestMessage()
		{
		}
		
		public LanguageRefDataGetAllVersionedRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public LanguageRefDataGetAllVersionedRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
}

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    /// <summary>
    /// WCF orders body parts that have no explicit Order alphabetically, so this class's parts go
    /// out as GetAuditFields, Norm, Version.
    /// </summary>
    [System.ServiceModel.MessageContract()]
	public class LanguageRefDataGetAllVersionedRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		[System.NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		private string _version;
		
		private string _norm;
		
		private System.Nullable<bool> _getAuditFields;
		
		/// <summary>
		/// Protected like the public class's parameterless constructor, so outside code cannot
		/// create an instance without caller or request info.
		/// </summary>
		protected LanguageRefDataGetAllVersionedRequestMessageGenerated()
		{
		}
		
		public LanguageRefDataGetAllVersionedRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public LanguageRefDataGetAllVersionedRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		/// <summary>
		/// Version and Norm are not checked, so null or empty values are stored and sent as they
		/// are.
		/// </summary>
		[System.ServiceModel.MessageBodyMember()]
		public string Version
		{
			get
			{
				return this._version;
			}
			set
			{
				this._version = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public string Norm
		{
			get
			{
				return this._norm;
			}
			set
			{
				this._norm = value;
			}
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public System.Nullable<bool> GetAuditFields
		{
			get
			{
				return this._getAuditFields;
			}
			set
			{
				this._getAuditFields = value;
			}
		}
		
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
