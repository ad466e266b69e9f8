/*
 * Generated body of the by-id cache instance response: one QueryResult element plus round-trip
 * storage for unrecognized data.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
    [MessageContract()]
    public class CacheInstanceGetByIdResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {

        private CacheInstanceDataContract _queryResult;

        /// <summary>
        /// Excluded from field-based runtime serialization; it only carries elements
        /// DataContractSerializer did not recognize.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Serialized as a SOAP body element; it stays null when no cache instance was set in the
        /// reply.
        /// </summary>
        [MessageBodyMember()]
        public CacheInstanceDataContract QueryResult
        {
            get
            {
                return this._queryResult;
            }
            set
            {
                this._queryResult = value;
            }
        }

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
