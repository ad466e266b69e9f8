#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated {
    /// <summary>
    /// Update a new Compatible Version
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    [System.SerializableAttribute()]
    public class CompatibleVersionUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Not serialized by the binary formatter; keeps unknown members for round trips.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Optional even on update, so leaving it out deserializes as null.
        /// </summary>
        private string _versionLabelField;
        
        private string _downloadLinkField;
        
        /// <summary>
        /// Required; identifies which compatible version the update applies to.
        /// </summary>
        private long _idField;
        
        /// <summary>
        /// Required and an int, so it is 0 unless the caller copies it from the record being
        /// updated; the read contract does not carry it.
        /// </summary>
        private int _versionNumberField;
        
        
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
        /// Gets or sets the number of updates that were done to this entity.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get {
                return this._versionNumberField;
            }
            set {
                this._versionNumberField = value;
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
