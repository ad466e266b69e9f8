using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    /// <summary>
    /// Data contract class for the request CacheWarmup.
    /// </summary>
    [MessageContract]
    public class CacheWarmupRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Only a class name is sent; unlike an invalidation request there is no key, so the
        /// request applies to the named cache as a whole.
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
        /// Unknown members are held here across a round trip and are left out of binary
        /// serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Constructor to be used by inheriting classes that provide their own constructor implementations.
        /// The default constructor is disabled because a custom implementation is required.
        /// </summary>
        protected CacheWarmupRequestMessageGenerated() { }

        /// <summary>
        /// Initializes a new instance of the CacheWarmupRequestMessageGenerated class.
        /// </summary>
        /// <param name="reqCaller">The caller of the request.</param>
        public CacheWarmupRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}

        /// <summary>
        /// Initializes a new instance of the CacheWarmupRequestMessageGenerated class.
        /// </summary>
        /// <param name="reqInfo">Information about the request.</param>
        public CacheWarmupRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}
        
        /// <summary>
        /// This property lets unrecognised incoming members be passed back out unchanged.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            set { _extensionDataField = value; }
            get { return _extensionDataField; }
        }
    }
}
