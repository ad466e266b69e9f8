/*
 * Base response for a commercial-terms lookup by key list, returning matches as a
 * CustomListDataContract of CommercialTermRefDataDataContract.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    [MessageContract]
    public class GetCommercialTermsByIdListResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// No initialiser, so a new response holds null here until the service assigns the list.
        /// </summary>
        private CustomListDataContract<CommercialTermRefDataDataContract> _queryResult;
        [MessageBodyMember]
        public CustomListDataContract<CommercialTermRefDataDataContract> QueryResult { get { return _queryResult; } set { _queryResult = value; } }

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData { get { return _extensionDataField; } set { _extensionDataField = value; } }

        public  GetCommercialTermsByIdListResponseMessageGenerated()  { }
    }
}
