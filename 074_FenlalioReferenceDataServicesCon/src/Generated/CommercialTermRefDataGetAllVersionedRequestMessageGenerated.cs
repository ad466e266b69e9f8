/*
 * Builds the request for all commercial term records of one version and norm as a WCF message
 * contract. Version, Norm and GetAuditFields each go into the message body. The request identity
 * comes from the IRequestCaller or RequestMessageInfo passed to the base. The derived class
 * repeats the three constructors so it can be created in the same ways.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
	[MessageContract]
	public class CommercialTermRefDataGetAllVersionedRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// These are plain strings with no validation here, so null or empty values are sent
		/// exactly as given.
		/// </summary>
		private string _version;
		private string _norm;
		private Nullable<bool> _getAuditFields;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, so outside code cannot create the request without a caller or request info.
		/// </summary>
		protected CommercialTermRefDataGetAllVersionedRequestMessageGenerated()
		{
		}
		
		public CommercialTermRefDataGetAllVersionedRequestMessageGenerated(IRequestCaller reqCaller) 
		: base(reqCaller)
		{
		}
		
		public CommercialTermRefDataGetAllVersionedRequestMessageGenerated(RequestMessageInfo reqInfo) 
		: base(reqInfo)
		{
		}
		
		[MessageBodyMember]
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
		
		[MessageBodyMember]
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
		/// Null, false and true are three distinct states on the wire.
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
	public class CommercialTermRefDataGetAllVersionedRequestMessage : CommercialTermRefDataGetAllVersionedRequestMessageGenerated
	{
        protected CommercialTermRefDataGetAllVersionedRequestMessage()
		{
		}
		
		public CommercialTermRefDataGetAllVersionedRequestMessage(IRequestCaller reqCaller) 
		: base(reqCaller)
		{
		}
		
		public CommercialTermRefDataGetAllVersionedRequestMessage(RequestMessageInfo reqInfo) 
		: base(reqInfo)
		{
		}
		
	}
}
