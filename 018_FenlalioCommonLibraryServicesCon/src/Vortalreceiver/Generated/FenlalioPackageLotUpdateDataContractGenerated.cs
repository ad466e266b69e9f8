/*
 * Lists the members sent to update a lot: those of the create shape plus a required int
 * VersionNumber. The partial FenlalioPackageLotUpdateDataContract pins its wire name and fills the
 * update slot of the lot list contract. The properties hold no logic.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated {
    
    /// <summary>
    /// Without a Name, this base contract is named after the class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonlibrary/Vortalreceiver")]
    [global::System.SerializableAttribute()]
    public class FenlalioPackageLotUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Ordinal name order on the wire: Id, Identifier, LotReplied, PackageId, VersionNumber.
        /// </summary>
        private string _identifier;
        
        private bool _lotReplied;
        
        private long _id;
        
        private long? _packageId;
        
        private int _versionNumber;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Identifier {
            get {
                return this._identifier;
            }
            set {
                this._identifier = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool LotReplied {
            get {
                return this._lotReplied;
            }
            set {
                this._lotReplied = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        /// <summary>
        /// Stays optional on update, so a null here is sent as a nil element rather than left out.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public long? PackageId {
            get {
                return this._packageId;
            }
            set {
                this._packageId = value;
            }
        }
        
        /// <summary>
        /// Required: an update missing this element fails to deserialize, so it never silently
        /// reads as 0, though an unset value is still sent as 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get {
                return this._versionNumber;
            }
            set {
                this._versionNumber = value;
            }
        }
        
        /// <summary>
        /// Unmatched elements are captured here on read and re-emitted on write.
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
