/*
 * Defines a WCF message contract whose body carries one string, CacheClassName, on top of
 * RequestMessageDataContract. The public constructors hand either an IRequestCaller or a
 * RequestMessageInfo to the base. The protected one serves subclasses that need no arguments.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class GetAllDeployedApplicationInfosCacheRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        private string _cacheClassName;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        protected GetAllDeployedApplicationInfosCacheRequestMessageGenerated() {
        }
        
        public GetAllDeployedApplicationInfosCacheRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GetAllDeployedApplicationInfosCacheRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// MessageBodyMember puts CacheClassName in the message body rather than in a header.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CacheClassName {
            get {
                return _cacheClassName;
            }
            set {
                _cacheClassName = value;
            }
        }
        
        /// <summary>
        /// ExtensionData stores extension data through IExtensibleDataObject. It carries no message
        /// contract attribute, so it is not a body member.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}

#pragma warning restore 1591
