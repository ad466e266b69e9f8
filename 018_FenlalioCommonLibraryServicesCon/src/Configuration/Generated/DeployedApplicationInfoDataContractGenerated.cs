/*
 * Defines the serialized shape of one deployed-application record: portal, cluster and node
 * identifiers, an application URL, a front-end flag, a cache instance value and a numeric Id. Each
 * value sits in a private field behind a plain get/set property that performs no checks.
 * DataContractSerializer writes only the DataMember properties. On read, the IsRequired ones must
 * be present in the payload, while PortalId and CacheInstanceApplication may be absent and are
 * then left null. Members this contract does not know are kept in ExtensionData, so they are
 * written back out when the object is serialized again.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [DataContractAttribute(Namespace="http://schemas.example/commonlibrary/Configuration")]
    [SerializableAttribute()]
    public class DeployedApplicationInfoDataContractGenerated : EntityDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Excluded from the field-based serialization that SerializableAttribute enables.
        /// DataContractSerializer reads and writes this field through IExtensibleDataObject, not as
        /// a data member.
        /// </summary>
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        private string _portalId;
        
        private string _clusterId;
        
        private string _nodeId;
        
        private string _applicationUrl;
        
        private bool _isFrontEndApplication;
        
        private string _cacheInstanceApplication;
        
        private long _id;
        
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Optional: a payload without PortalId still deserializes, and the property then stays
        /// null.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public string PortalId {
            get {
                return this._portalId;
            }
            set {
                this._portalId = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public string ClusterId {
            get {
                return this._clusterId;
            }
            set {
                this._clusterId = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public string NodeId {
            get {
                return this._nodeId;
            }
            set {
                this._nodeId = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public string ApplicationUrl {
            get {
                return this._applicationUrl;
            }
            set {
                this._applicationUrl = value;
            }
        }
        
        /// <summary>
        /// Required even though a missing bool would default to false, so a payload that omits the
        /// flag fails to deserialize instead of being read as false.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public bool IsFrontEndApplication {
            get {
                return this._isFrontEndApplication;
            }
            set {
                this._isFrontEndApplication = value;
            }
        }
        
        /// <summary>
        /// Optional like PortalId; if it is absent, the value is null.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public string CacheInstanceApplication {
            get {
                return this._cacheInstanceApplication;
            }
            set {
                this._cacheInstanceApplication = value;
            }
        }
        
        /// <summary>
        /// A payload that omits Id throws on deserialization instead of leaving the value at 0.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
    }
}
