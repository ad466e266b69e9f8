using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Interop;
using Fenlalio.CommonLibrary.Services.Contracts.Security;


namespace Fenlalio.CommonLibrary.Services.Contracts.Security.Generated
{
    // NOTE
    // NOTE     DO NOT CHANGE or ADD ANYTHING to these partial classes
    // NOTE
    [MessageContract()]
    public class ExternalIntegrationSecurityHistoryGetByIdResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The QueryResult property.
        /// </summary> 
        [MessageBodyMember]
        public ExternalIntegrationSecurityHistoryDataContract QueryResult
        {
            // Single result that can be null, for instance when no row matches the Id.
            get { return _queryResult; }
            set { _queryResult = value; }
        }
        /// <summary>
        /// The QueryResult property.
        /// </summary> 
        private ExternalIntegrationSecurityHistoryDataContract _queryResult;

        /// <summary>
        /// Unknown members are lost if this message is copied through binary serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }
    }
}
