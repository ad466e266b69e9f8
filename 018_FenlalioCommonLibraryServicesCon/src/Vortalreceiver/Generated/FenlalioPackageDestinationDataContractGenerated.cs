/*
 * Holds the destination of a package as read back. It is the base of the type behind
 * FenlalioPackageDataContract.DeliverTo, whose partial pins the wire name. Its properties only
 * store and return their fields. DataContractSerializer enforces the required ones on read and
 * collects unknown elements in ExtensionData.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated {
    
    /// <summary>
    /// No Name here, so this base contract keeps the class name. The root element name comes from
    /// the derived type, while the members of this class still appear on the wire through it.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonlibrary/Vortalreceiver")]
    [global::System.SerializableAttribute()]
    public class FenlalioPackageDestinationDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Members match the create shape one for one, and the update shape adds only
        /// VersionNumber, so code mapping between the three can copy field by field.
        /// </summary>
        private string _partyName;
        
        private string _partyUniqueIdentifier;
        
        private string _procedureProfileId;
        
        private string _procedureDocumentId;
        
        private string _procedureMarket;
        
        private string _procedurePortal;
        
        /// <summary>
        /// Both long keys are required and non-nullable. Each is always written, as 0 when unset,
        /// and a reply missing either fails to deserialize.
        /// </summary>
        private long _id;
        
        private long _fenlalioPackageDeliverToId;
        
        /// <summary>
        /// Excluded from SerializableAttribute-driven formatters, so extension data only travels
        /// through DataContractSerializer.
        /// </summary>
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
        /// Filled with unmatched elements on read and re-emitted on write; it is not itself a data
        /// member.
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
