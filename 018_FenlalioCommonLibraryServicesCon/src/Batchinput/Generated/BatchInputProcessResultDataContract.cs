/*
 * Describes a batch input process result with the same four members and required flags as the
 * create shape in BatchInputProcessResultCreateDataContract.cs, under the wire name
 * BatchInputProcessResult. BatchInputProcessResultDataContractGenerated holds the state, and the
 * derived BatchInputProcessResultDataContract supplies the name. As a separate contract, it does
 * not pick up changes made to the create or update shapes.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.example/commonlibrary/Batchinput")]
    [System.SerializableAttribute()]
    public class BatchInputProcessResultDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// Excluded from [Serializable] field serialization and filled only through ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        private System.DateTime _executedDate;

        private long _zipFileId;

        private long _id;

        /// <summary>
        /// The only optional member; absent or nil input leaves it null.
        /// </summary>
        private System.Nullable<long> _batchInputProcessResultsId;

        /// <summary>
        /// Written as BatchInputProcessResultsId, ExecutedDate, Id, ZipFileId, whatever order the
        /// properties have in source.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime ExecutedDate {
            get {
                return this._executedDate;
            }
            set {
                this._executedDate = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long ZipFileId {
            get {
                return this._zipFileId;
            }
            set {
                this._zipFileId = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> BatchInputProcessResultsId {
            get {
                return this._batchInputProcessResultsId;
            }
            set {
                this._batchInputProcessResultsId = value;
            }
        }
        
        /// <summary>
        /// Not a data member; used only through IExtensibleDataObject.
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


namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput {
    
    
    /// <summary>
    /// Sets the wire name BatchInputProcessResult.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="BatchInputProcessResult", Namespace="http://schemas.example/commonlibrary/Batchinput")]
    [System.SerializableAttribute()]
    public class BatchInputProcessResultDataContract : Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated.BatchInputProcessResultDataContractGenerated {
    }
}
#pragma warning restore 1591
