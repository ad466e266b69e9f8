/*
 * Defines the serialized shape used to update a deployed-application record. It holds the same
 * portal, cluster, node, URL, front-end flag, cache instance and Id fields as the plain record
 * contract, plus a required VersionNumber. Every property is a plain get/set with no checks. On
 * read, DataContractSerializer requires each IsRequired member to be present and leaves PortalId
 * and CacheInstanceApplication null if they are absent. Unknown members are kept in ExtensionData
 * and written back out on the next serialization.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated
{
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [DataContractAttribute(Namespace="http://schemas.example/commonlibrary/Configuration")]
    [SerializableAttribute()]
    public class DeployedApplicationInfoUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Excluded from SerializableAttribute field serialization; DataContractSerializer reaches
        /// it through IExtensibleDataObject instead.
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
        
        private int _versionNumber;
        
        public ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Optional: if it is missing from the payload, it stays null.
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
        /// Required, so an absent flag fails to deserialize instead of quietly becoming false.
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
        /// Optional, with null when absent.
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
        /// Required long; omitting it from the payload throws on read instead of yielding 0.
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
        
        /// <summary>
        /// Required int that only the update shape has; a payload without it fails to deserialize
        /// rather than getting 0. How the service uses the number is not decided here.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get {
                return this._versionNumber;
            }
            set {
                this._versionNumber = value;
            }
        }
    }
}
