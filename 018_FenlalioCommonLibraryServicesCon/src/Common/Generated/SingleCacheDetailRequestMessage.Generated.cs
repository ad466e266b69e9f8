/*
 * Defines a request message with one body member, the name of a cache class. It is built through
 * the request base type from a caller or a request-info object, and its parameterless constructor
 * is protected.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [MessageContractAttribute()]
    public class SingleCacheDetailRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        
        private string _cacheClassName;
        
        [System.NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Reachable only from subclasses, so callers must supply a caller or request info.
        /// </summary>
        protected SingleCacheDetailRequestMessageGenerated() : 
                base()
        {
        }
        
        public SingleCacheDetailRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public SingleCacheDetailRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Plain string with no check; null or any name is sent as given.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public string CacheClassName
        {
            get
            {
                return _cacheClassName;
            }
            set
            {
                _cacheClassName = value;
            }
        }
        
        /// <summary>
        /// IExtensibleDataObject store backed by a NonSerialized field.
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
