/*
 * Builds the request for one language entry, identified by Code together with Version and Norm,
 * plus the optional GetAuditFields flag. The public class only forwards its three constructors to
 * the Generated base, which forwards the caller or request info to RequestMessageDataContract. All
 * four body parts are plain properties.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    [System.ServiceModel.MessageContract()]
	public class LanguageRefDataGetByIdRequestMessage : Fenlalio.ReferenceData.Services.Contracts.Core.Generated.LanguageRefDataGetByIdRequestMessageGenerated
	{
		protected LanguageRefDataGetByIdRequestMessage()
		{
		}
		
		public LanguageRefDataGetByIdRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public LanguageRefDataGetByIdRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
}

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    /// <summary>
    /// Body parts without an Order go out alphabetically: Code, GetAuditFields, Norm, Version.
    /// </summary>
    [System.ServiceModel.MessageContract()]
	public class LanguageRefDataGetByIdRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		[System.NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Nothing here requires Code, Version or Norm to be set, so a request built without them
		/// carries null for them.
		/// </summary>
		private string _code;
		
		private string _version;
		
		private string _norm;
		
		private System.Nullable<bool> _getAuditFields;
		
		protected LanguageRefDataGetByIdRequestMessageGenerated()
		{
		}
		
		public LanguageRefDataGetByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public LanguageRefDataGetByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		[System.ServiceModel.MessageBodyMember()]
		public string Code
		{
			get
			{
				return this._code;
			}
			set
			{
				this._code = value;
			}
		}
		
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
		
		/// <summary>
		/// Null leaves the audit flag unset, while true and false are both explicit choices.
		/// </summary>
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
		
		/// <summary>
		/// Not a MessageBodyMember, so it is not sent as a body part.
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
