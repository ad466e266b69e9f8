/*
 * Describes a compatible version as the service returns it, with the same three members as the
 * create contract: optional VersionLabel and DownloadLink strings and a required Id. The
 * DataContractSerializer writes these under the Common namespace. A reply lacking Id is rejected
 * on deserialization, while absent strings are left null. Unknown incoming elements survive a
 * round trip through ExtensionData, supplied by IExtensibleDataObject.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated {
    /// <summary>
    /// Contains information about a Compatible Version
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    [System.SerializableAttribute()]
    public class CompatibleVersionDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// NonSerialized excludes this field from binary serialization. The data contract
        /// serializer reaches it through the ExtensionData property, which is itself not a data
        /// member.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private string _versionLabelField;
        
        private string _downloadLinkField;
        
        /// <summary>
        /// Being a long, Id is never null; an instance nobody has filled in reports 0.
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
