using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Interop;


namespace Fenlalio.CommonLibrary.Services.Contracts.Security.Generated
{
    // NOTE
    // NOTE     DO NOT CHANGE or ADD ANYTHING to these partial classes
    // NOTE
    [MessageContract()]
    public class ExternalIntegrationSecurityHistoryGetByIdRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Protected so the serializer can build the message while callers must give a caller or
        /// request info.
        /// </summary>
        protected ExternalIntegrationSecurityHistoryGetByIdRequestMessageGenerated() : base() { }
        public ExternalIntegrationSecurityHistoryGetByIdRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public ExternalIntegrationSecurityHistoryGetByIdRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        /// <summary>
        /// The Id property.
        /// </summary> 
        [MessageBodyMember]
        public long Id
        {
            // A plain long, so an unset Id is sent as zero rather than left out.
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// The Id property.
        /// </summary> 
        private long _id;

        /// <summary>
        /// The GetAuditFields property.
        /// </summary> 
        [MessageBodyMember]
        public Nullable<bool> GetAuditFields
        {
            // Null means the caller made no choice about audit fields, which differs from an
            // explicit false.
            get { return _getAuditFields; }
            set { _getAuditFields = value; }
        }
        /// <summary>
        /// The GetAuditFields property.
        /// </summary> 
        private Nullable<bool> _getAuditFields;

        /// <summary>
        /// Holds members this version does not know; not carried over by binary serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }
    }
}
