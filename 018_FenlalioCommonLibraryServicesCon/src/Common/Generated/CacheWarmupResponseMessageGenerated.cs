/*
 * Response for a cache warmup request, with no body members beyond its base
 * ResponseMessageDataContract. ExtensionData only stores whatever object is assigned to it.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    /// <summary>
    /// Data contract class for the response CacheWarmup.
    /// </summary>
    [MessageContract]
    public class CacheWarmupResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData
        {
            set { _extensionDataField = value; }
            get { return _extensionDataField; }
        }
        
        /// <summary>
        /// Public parameterless constructor, so a response can be built with nothing to set.
        /// </summary>
        public CacheWarmupResponseMessageGenerated() {}
    }
}
