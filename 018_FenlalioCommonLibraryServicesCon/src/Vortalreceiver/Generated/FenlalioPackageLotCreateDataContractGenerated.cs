/*
 * Lists the members sent to create a lot of a package: a required identifier and replied flag, a
 * required long Id and an optional long PackageId. The partial
 * FenlalioPackageLotCreateDataContract pins its wire name and fills the create slot of the lot
 * list contract.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated {
    
    /// <summary>
    /// Create shape of a lot; same members as FenlalioPackageLotDataContractGenerated.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonlibrary/Vortalreceiver")]
    [global::System.SerializableAttribute()]
    public class FenlalioPackageLotCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Written in ordinal name order: Id, Identifier, LotReplied, PackageId. Id sorts before
        /// Identifier because it is a prefix of it.
        /// </summary>
        private string _identifier;
        
        private bool _lotReplied;
        
        private long _id;
        
        /// <summary>
        /// Nullable and optional, so a lot can be sent without a package key; an absent element
        /// reads as null, not 0.
        /// </summary>
        private long? _packageId;
        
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
        
        /// <summary>
        /// Plain bool and required, so a missing element fails the read rather than meaning false.
        /// </summary>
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
        /// Holds unmatched elements from reading and writes them back out on the next
        /// serialization.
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
