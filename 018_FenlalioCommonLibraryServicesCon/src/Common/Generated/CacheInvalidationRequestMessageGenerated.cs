using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    /// <summary>
    /// Data contract class for the request CacheInvalidation.
    /// </summary>
    [MessageContract]
    public class CacheInvalidationRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The class name and the key travel as separate body members; no check is made that either
        /// one is present or non-empty.
        /// </summary>
        private string _cacheClassName;

        /// <summary>
        /// cacheClassName
        /// </summary>
        [MessageBodyMember]    
        public string CacheClassName 
        {
            get { return _cacheClassName; }
            set { _cacheClassName = value; }
        }
        /// <summary>
        /// CacheKey has no value of its own to fall back on, so a missing key arrives as null and
        /// its meaning is left to the service.
        /// </summary>
        private string _cacheKey;

        /// <summary>
        /// cacheKey
        /// </summary>
        [MessageBodyMember]    
        public string CacheKey 
        {
            get { return _cacheKey; }
            set { _cacheKey = value; }
        }
        /// <summary>
        /// Unknown members are held here so they survive deserialization, and NonSerialized keeps
        /// them out of binary serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Constructor to be used by inheriting classes that provide their own constructor implementations.
        /// The default constructor is disabled because a custom implementation is required.
        /// </summary>
        protected CacheInvalidationRequestMessageGenerated() { }

        /// <summary>
        /// Initializes a new instance of the CacheInvalidationRequestMessageGenerated class.
        /// </summary>
        /// <param name="reqCaller">The caller of the request.</param>
        public CacheInvalidationRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}

        /// <summary>
        /// Initializes a new instance of the CacheInvalidationRequestMessageGenerated class.
        /// </summary>
        /// <param name="reqInfo">Information about the request.</param>
        public CacheInvalidationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}
        
        /// <summary>
        /// Reading or writing this property exposes data outside the contract; changing it alters
        /// what gets re-sent.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            set { _extensionDataField = value; }
            get { return _extensionDataField; }
        }
    }
}
