/*
 * Builds the request for a single commercial term record, identified by Code together with Version
 * and Norm, the same three fields the record contract marks as required. Each identifier and the
 * GetAuditFields flag is a message body member, while caller identity comes through the base
 * constructors. The derived class repeats the constructors so it can be built from either an
 * IRequestCaller or a RequestMessageInfo.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
	[MessageContract]
	public class CommercialTermRefDataGetByIdRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// The lookup key is split over these three strings. None of them is checked here, so a
		/// missing part is sent as null.
		/// </summary>
		private string _code;
		private string _version;
		private string _norm;
		private Nullable<bool> _getAuditFields;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, which leaves only the caller-based and info-based constructors open to
		/// outside code.
		/// </summary>
		protected CommercialTermRefDataGetByIdRequestMessageGenerated()
		{
		}
		
		public CommercialTermRefDataGetByIdRequestMessageGenerated(IRequestCaller reqCaller) 
		: base(reqCaller)
		{
		}
		
		public CommercialTermRefDataGetByIdRequestMessageGenerated(RequestMessageInfo reqInfo) 
		: base(reqInfo)
		{
		}
		
		[MessageBodyMember]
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
		/// Nullable, so an unset flag stays null rather than becoming false.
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
	public class CommercialTermRefDataGetByIdRequestMessage : CommercialTermRefDataGetByIdRequestMessageGenerated
	{
        protected CommercialTermRefDataGetByIdRequestMessage()
		{
		}
		
		public CommercialTermRefDataGetByIdRequestMessage(IRequestCaller reqCaller) 
		: base(reqCaller)
		{
		}
		
		public CommercialTermRefDataGetByIdRequestMessage(RequestMessageInfo reqInfo) 
		: base(reqInfo)
		{
		}
		
	}
}
