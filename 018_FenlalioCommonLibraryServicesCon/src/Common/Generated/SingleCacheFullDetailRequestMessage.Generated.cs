/*
 * Defines the full-detail variant of the cache request. Its shape matches the detail request
 * exactly, with one cache-class-name body member and the same three constructors, so only the type
 * name tells the two apart.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated
{
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [MessageContractAttribute()]
    public class SingleCacheFullDetailRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        
        private string _cacheClassName;
        
        [System.NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must pass a caller or request info to one of the public
        /// constructors.
        /// </summary>
        protected SingleCacheFullDetailRequestMessageGenerated() : 
                base()
        {
        }
        
        public SingleCacheFullDetailRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public SingleCacheFullDetailRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Stored as given, with no null or format check.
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
        /// IExtensibleDataObject store, exposing the field marked NonSerialized.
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
