/*
 * Defines the WCF request for fetching one platform external item data record by Id. The
 * constructors pass the caller or request info to RequestMessageDataContract, and Id and
 * GetAuditFields become body parts.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;



    [System.ServiceModel.MessageContractAttribute()]
    public partial class PlatformExternalItemDataGetByIdRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code has to build the request from an IRequestCaller or
        /// RequestMessageInfo.
        /// </summary>
        protected PlatformExternalItemDataGetByIdRequestMessageGenerated()
        {
        }

        public PlatformExternalItemDataGetByIdRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public PlatformExternalItemDataGetByIdRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }


        private long _id;
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Nullable, so a request can leave this choice unset; null stays distinct from false.
        /// </summary>
        private bool? _getAuditFields;
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool? GetAuditFields
        {
            get { return _getAuditFields; }
            set { _getAuditFields = value; }
        }

    	public ExtensionDataObject ExtensionData
    	{ 
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
    	}
    }
}
