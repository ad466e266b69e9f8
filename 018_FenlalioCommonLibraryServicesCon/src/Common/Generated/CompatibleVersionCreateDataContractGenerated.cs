/*
 * Defines the wire shape of a request to create a compatible version, serialized by the
 * DataContractSerializer under the Common namespace. VersionLabel and DownloadLink are optional
 * members and Id is required. An incoming message without an Id element therefore fails to
 * deserialize, while missing strings simply stay null. Through IExtensibleDataObject, elements the
 * contract does not know are kept in ExtensionData and written back when the object is serialized
 * again.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated {
    /// <summary>
    /// Create a new Compatible Version
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    [System.SerializableAttribute()]
    public class CompatibleVersionCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// NonSerialized keeps the extension data out of the binary serialization that the
        /// [Serializable] attribute enables; the data contract serializer fills it through the
        /// ExtensionData property instead.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private string _versionLabelField;
        
        private string _downloadLinkField;
        
        /// <summary>
        /// Id is a long, so it reads 0 until set; IsRequired checks only that the element is
        /// present, not that the value is non-zero.
        /// </summary>
        private long _idField;
        
        
        /// <summary>
        /// Gets or sets the Version Label.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string VersionLabel {
            get {
                return this._versionLabelField;
            }
            set {
                this._versionLabelField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the Download Link.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DownloadLink {
            get {
                return this._downloadLinkField;
            }
            set {
                this._downloadLinkField = value;
            }
        }
        
        
        /// <summary>
        /// Unique instance identifier.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._idField;
            }
            set {
                this._idField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ExtensionData.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
#pragma warning restore 1591
