/*
 * Lists the members sent when updating a package destination: the same party, procedure and key
 * members as the create shape, plus a required int VersionNumber. The partial
 * FenlalioPackageDestinationUpdateDataContract fixes its wire name, and the destination list
 * contract takes it as its update slot. Every property simply stores or returns its field.
 * Checking of required members and capture of unknown elements happen inside
 * DataContractSerializer.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated {
    
    /// <summary>
    /// No Name is set, so the class name serves as this base contract's name, while the derived
    /// type supplies the root element name.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonlibrary/Vortalreceiver")]
    [global::System.SerializableAttribute()]
    public class FenlalioPackageDestinationUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Ordinal name order puts VersionNumber last on the wire: FenlalioPackageDeliverToId, Id,
        /// PartyName, PartyUniqueIdentifier, ProcedureDocumentId, ProcedureMarket, ProcedurePortal,
        /// ProcedureProfileId, VersionNumber.
        /// </summary>
        private string _partyName;
        
        private string _partyUniqueIdentifier;
        
        private string _procedureProfileId;
        
        private string _procedureDocumentId;
        
        private string _procedureMarket;
        
        private string _procedurePortal;
        
        private long _id;
        
        private long _fenlalioPackageDeliverToId;
        
        private int _versionNumber;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PartyName {
            get {
                return this._partyName;
            }
            set {
                this._partyName = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PartyUniqueIdentifier {
            get {
                return this._partyUniqueIdentifier;
            }
            set {
                this._partyUniqueIdentifier = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProcedureProfileId {
            get {
                return this._procedureProfileId;
            }
            set {
                this._procedureProfileId = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProcedureDocumentId {
            get {
                return this._procedureDocumentId;
            }
            set {
                this._procedureDocumentId = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ProcedureMarket {
            get {
                return this._procedureMarket;
            }
            set {
                this._procedureMarket = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ProcedurePortal {
            get {
                return this._procedurePortal;
            }
            set {
                this._procedurePortal = value;
            }
        }
        
        /// <summary>
        /// Required, like FenlalioPackageDeliverToId; both are sent even when 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long FenlalioPackageDeliverToId {
            get {
                return this._fenlalioPackageDeliverToId;
            }
            set {
                this._fenlalioPackageDeliverToId = value;
            }
        }
        
        /// <summary>
        /// Required int: an update without this element fails to deserialize instead of defaulting
        /// to 0, while a sender that never sets it still writes 0.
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
        /// Unknown elements read into this are written back out, so an update built from a received
        /// object keeps them.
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
