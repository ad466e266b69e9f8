/*
 * Generated reply for cache instance updates; it declares no body member, so beyond its base type
 * it holds only preserved unknown data.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
    [MessageContract()]
    public class CacheInstancesUpdateResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required by IExtensibleDataObject; DataContractSerializer reads and writes it.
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
