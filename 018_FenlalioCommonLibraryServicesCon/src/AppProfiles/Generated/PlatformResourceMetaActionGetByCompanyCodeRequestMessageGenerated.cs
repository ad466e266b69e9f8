/*
 * Request message contract for a read keyed by company code, marketplace and event level. WCF
 * writes the three MessageBodyMember properties into the message body. The derived
 * PlatformResourceMetaActionGetByCompanyCodeRequestMessage class re-declares the same constructors
 * and chains them here.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
	[MessageContract]
    public partial class PlatformResourceMetaActionGetByCompanyCodeRequestMessageGenerated : RequestMessageDataContract , IExtensibleDataObject
    {
    	private string _companyCode;
		private string _marketplace;
		private Fenlalio.CommonLibrary.Services.Contracts.Common.EventLevelDataContract _eventType;
		[NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        
        /// <summary>
        /// Protected, so outside code must build the message with an IRequestCaller or a
        /// RequestMessageInfo, each passed unchanged to the RequestMessageDataContract base.
        /// </summary>
        protected PlatformResourceMetaActionGetByCompanyCodeRequestMessageGenerated(){}
        public PlatformResourceMetaActionGetByCompanyCodeRequestMessageGenerated(IRequestCaller reqCaller)
         : base(reqCaller)
        {}
		
		public PlatformResourceMetaActionGetByCompanyCodeRequestMessageGenerated(RequestMessageInfo reqInfo)
         : base(reqInfo) 
        {}
		
		/// <summary>
		/// No Name is given, so WCF uses the property name as the body element name.
		/// </summary>
		[MessageBodyMember]
		public string CompanyCode
		{ 
			get { return _companyCode; }
			set {_companyCode = value; } 
		}

		[MessageBodyMember]
		public string Marketplace
		{ 
			get { return _marketplace; }
			set {_marketplace = value; } 
		}

		[MessageBodyMember]
		public Fenlalio.CommonLibrary.Services.Contracts.Common.EventLevelDataContract EventType
		{ 
			get { return _eventType; }
			set {_eventType = value; } 
		}

		/// <summary>
		/// Not a MessageBodyMember, so it is not written into the message body; it is here only to
		/// satisfy IExtensibleDataObject.
		/// </summary>
		public ExtensionDataObject ExtensionData
        {
			get { return _extensionDataField; }
            set {_extensionDataField = value;}
        }
    }
}
