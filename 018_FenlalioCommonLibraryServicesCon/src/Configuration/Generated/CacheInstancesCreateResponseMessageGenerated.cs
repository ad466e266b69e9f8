/*
 * Generated reply for cache instance creation, holding the returned CacheInstanceDataContract list
 * and unknown-element storage.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
    [MessageContract()]
    public class CacheInstancesCreateResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {

        /// <summary>
        /// Set by whoever builds the response; nothing here fills it, so an unset reply yields
        /// null.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<CacheInstanceDataContract> _listCacheInstanceOutput;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Only body member of the reply.
        /// </summary>
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<CacheInstanceDataContract> ListCacheInstanceOutput
        {
            get
            {
                return this._listCacheInstanceOutput;
            }
            set
            {
                this._listCacheInstanceOutput = value;
            }
        }

        /// <summary>
        /// Filled by DataContractSerializer with elements it could not map, and emitted again when
        /// the object is written.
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
