/*
 * Response for a cache invalidation request that adds no body members of its own. The reply
 * carries only what ResponseMessageDataContract defines, plus the unrecognised-data holder.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    /// <summary>
    /// Data contract class for the response CacheInvalidation.
    /// </summary>
    [MessageContract]
    public class CacheInvalidationResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData
        {
            set { _extensionDataField = value; }
            get { return _extensionDataField; }
        }
        
        /// <summary>
        /// Public, so an empty reply can be created with nothing to set.
        /// </summary>
        public CacheInvalidationResponseMessageGenerated() {}
    }
}
