/*
 * Generated base of the GetAll response. Its single body member, QueryResult, holds a
 * CustomListDataContract of history data contracts, alongside an extension-data slot.
 */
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
    public class ExternalIntegrationSecurityHistoryGetAllResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The QueryResult property.
        /// </summary> 
        [MessageBodyMember]
        public CustomListDataContract<ExternalIntegrationSecurityHistoryDataContract> QueryResult
        {
            // The value is null until something assigns a list, so readers should check it before
            // touching its Items.
            get { return _queryResult; }
            set { _queryResult = value; }
        }
        /// <summary>
        /// The QueryResult property.
        /// </summary> 
        private CustomListDataContract<ExternalIntegrationSecurityHistoryDataContract> _queryResult;

        /// <summary>
        /// Holds unmapped content under IExtensibleDataObject and is excluded from formatter-based
        /// serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }
    }
}
