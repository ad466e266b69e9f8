/*
 * Builds the request that asks for all commercial term reference records as a WCF message
 * contract. Callers construct it from an IRequestCaller or a RequestMessageInfo, which is passed
 * to the base request type, and may set GetAuditFields in the body. The derived class mirrors the
 * same constructors.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
	[MessageContract]
	public class CommercialTermRefDataGetAllRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		private Nullable<bool> _getAuditFields;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, so outside code must supply a caller or request info, while derived classes
		/// can still chain to this constructor.
		/// </summary>
		protected CommercialTermRefDataGetAllRequestMessageGenerated()
		{
		}
		
		public CommercialTermRefDataGetAllRequestMessageGenerated(IRequestCaller reqCaller) 
		: base(reqCaller)
		{
		}
		
		public CommercialTermRefDataGetAllRequestMessageGenerated(RequestMessageInfo reqInfo) 
		: base(reqInfo)
		{
		}
		
		/// <summary>
		/// Nullable, so leaving this unset is carried as null, which is distinct from an explicit
		/// false.
		/// </summary>
		[MessageBodyMember]
		public Nullable<bool> GetAuditFields 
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

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
	[MessageContract]
	public class CommercialTermRefDataGetAllRequestMessage : CommercialTermRefDataGetAllRequestMessageGenerated
	{
        protected CommercialTermRefDataGetAllRequestMessage()
		{
		}
		
		public CommercialTermRefDataGetAllRequestMessage(IRequestCaller reqCaller) 
		: base(reqCaller)
		{
		}
		
		public CommercialTermRefDataGetAllRequestMessage(RequestMessageInfo reqInfo) 
		: base(reqInfo)
		{
		}
		
	}
}
