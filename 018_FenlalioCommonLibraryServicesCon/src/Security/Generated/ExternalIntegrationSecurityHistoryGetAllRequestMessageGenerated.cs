/*
 * Generated base of the GetAll request. It carries one nullable GetAuditFields flag in the message
 * body and an extension-data slot, on top of what RequestMessageDataContract holds.
 */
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
    public class ExternalIntegrationSecurityHistoryGetAllRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Each constructor forwards its argument unchanged to RequestMessageDataContract.
        /// </summary>
        protected ExternalIntegrationSecurityHistoryGetAllRequestMessageGenerated() : base() { }
        public ExternalIntegrationSecurityHistoryGetAllRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
        public ExternalIntegrationSecurityHistoryGetAllRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        /// <summary>
        /// The GetAuditFields property.
        /// </summary> 
        [MessageBodyMember]
        public Nullable<bool> GetAuditFields
        {
            get { return _getAuditFields; }
            // The flag is nullable, so an unset value (null) can be told apart from an explicit
            // false.
            set { _getAuditFields = value; }
        }
        /// <summary>
        /// The GetAuditFields property.
        /// </summary> 
        private Nullable<bool> _getAuditFields;

        /// <summary>
        /// Under IExtensibleDataObject this holds content the serializer could not map to a member.
        /// [NonSerialized] leaves the field out of formatter-based serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }
    }
}
