/*
 * Request message contract that looks up an async request by a string unique identifier and says
 * whether audit fields are wanted. The identifier and the audit flag are the body members. The
 * public constructors take either an IRequestCaller or a RequestMessageInfo and hand it straight
 * to the base request class.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	using System;
	
	using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
	
	[System.ServiceModel.MessageContract()]
    public class GetAsyncRequestByUniqueIdentifierRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Stored as given with no check, so a null or empty identifier reaches the service
        /// unchanged.
        /// </summary>
        private string _asyncRequestUniqueIdentifier;

        /// <summary>
        /// Null means not specified, which differs from an explicit false.
        /// </summary>
        private Nullable<bool> _getAuditFields;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
        /// <summary>
        /// Reachable only from derived classes, so outside code must use one of the two public
        /// constructors.
        /// </summary>
        protected GetAsyncRequestByUniqueIdentifierRequestMessageGenerated()
            :base()
        {
        }
		
        public GetAsyncRequestByUniqueIdentifierRequestMessageGenerated(IRequestCaller reqCaller)
            :base(reqCaller)
        {
        }
		
        public GetAsyncRequestByUniqueIdentifierRequestMessageGenerated(RequestMessageInfo reqInfo)
            :base(reqInfo)
        {
        }
		
        [MessageBodyMember()]
        public string AsyncRequestUniqueIdentifier
        {
            get
            {
                return _asyncRequestUniqueIdentifier;
            }
            set
            {
                 _asyncRequestUniqueIdentifier=value;
            }
        }
        
        [MessageBodyMember()]
        public Nullable<bool> GetAuditFields
        {
            get
            {
                return _getAuditFields;
            }
            set
            {
                 _getAuditFields=value;
            }
        }
        
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
        
    }
}
