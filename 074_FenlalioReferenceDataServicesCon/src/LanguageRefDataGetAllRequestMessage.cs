/*
 * Builds the request for fetching all language entries. The public class forwards its constructors
 * to the Generated base, which passes a caller or request info on to RequestMessageDataContract.
 * The base also adds one optional body part, GetAuditFields.
 */
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    [System.ServiceModel.MessageContract()]
	public class LanguageRefDataGetAllRequestMessage : Fenlalio.ReferenceData.Services.Contracts.Core.Generated.LanguageRefDataGetAllRequestMessageGenerated
	{
		/// <summary>
		/// Protected, so code outside the hierarchy must supply an IRequestCaller or
		/// RequestMessageInfo to create a request.
		/// </summary>
		protected LanguageRefDataGetAllRequestMessage()
		{
		}
		
		public LanguageRefDataGetAllRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public LanguageRefDataGetAllRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
}

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    [System.ServiceModel.MessageContract()]
	public class LanguageRefDataGetAllRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
		[System.NonSerialized]
		private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
		
		/// <summary>
		/// Nullable, so the flag has three states, and an unset null stays distinct from an
		/// explicit false.
		/// </summary>
		private System.Nullable<bool> _getAuditFields;
		
		protected LanguageRefDataGetAllRequestMessageGenerated()
		{
		}
		
		public LanguageRefDataGetAllRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public LanguageRefDataGetAllRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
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
		
		/// <summary>
		/// Carries no MessageBodyMember, so it is not a body part of the message.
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
