/*
 * Request message contract that picks one async request by its numeric entity identifier and can
 * ask for audit fields. Both values are body members and are set through plain properties after
 * construction. Each public constructor takes an IRequestCaller or a RequestMessageInfo and passes
 * it unchanged to RequestMessageDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
	using System;
	
	using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
	
	[System.ServiceModel.MessageContract()]
    public class GetAsyncRequestByEntityIdentifierRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// A long with no check, so 0 is sent when the property is never set.
        /// </summary>
        private long _entityIdentifier;

        /// <summary>
        /// Has three states: true, false, or null when the caller left it unset. The property
        /// passes null through as is.
        /// </summary>
        private Nullable<bool> _getAuditFields;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
		
        /// <summary>
        /// Protected, so only derived classes can build a message without a caller or request info.
        /// </summary>
        protected GetAsyncRequestByEntityIdentifierRequestMessageGenerated()
            :base()
        {
        }
		
        public GetAsyncRequestByEntityIdentifierRequestMessageGenerated(IRequestCaller reqCaller)
            :base(reqCaller)
        {
        }
		
        public GetAsyncRequestByEntityIdentifierRequestMessageGenerated(RequestMessageInfo reqInfo)
            :base(reqInfo)
        {
        }
		
        [MessageBodyMember()]
        public long EntityIdentifier
        {
            get
            {
                return _entityIdentifier;
            }
            set
            {
                 _entityIdentifier=value;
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
