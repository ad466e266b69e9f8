/*
 * Carries one search result as a data contract holding ProviderName plus whatever
 * EntityDataContract adds; FenlalioReceiptSearchResponseMessageGenerated.QueryResult holds it
 * through the renamed subclass FenlalioReceiptSearchQueryResultSetDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated
{
    using System;
    using System.Data.SqlClient;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services;

    [Serializable]
    [DataContract(Namespace = "http://www.contracts.example/commonlibrary/Vortalreceiver")]
    public class FenlalioReceiptSearchQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        private string _providerName;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required: deserialization fails when the ProviderName element is absent, though an
        /// element sent as nil is accepted and gives null.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ProviderName
        {
            get
            {
                return this._providerName;
            }
            set
            {
                this._providerName = value;
            }
        }

        /// <summary>
        /// Unknown elements land here and are written back on re-serialization; binary
        /// serialization drops them because the field is NonSerialized.
        /// </summary>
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
