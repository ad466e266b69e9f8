/*
 * Describes a batch input process result in its create shape: a required ExecutedDate, ZipFileId
 * and Id, and an optional BatchInputProcessResultsId. The file also declares
 * BatchInputProcessResultCUDListDataContract, which closes CUDListDataContract over this create
 * contract and BatchInputProcessResultUpdateDataContract.
 * BatchInputProcessResultCreateDataContract derives from
 * BatchInputProcessResultCreateDataContractGenerated to carry the wire name
 * BatchInputProcessResultCreate.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.example/commonlibrary/Batchinput")]
    [System.SerializableAttribute()]
    public class BatchInputProcessResultCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// Excluded from [Serializable] field serialization; filled through ExtensionData with
        /// undeclared elements.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// DateTime is a value type, so an unassigned date is DateTime.MinValue and is still sent.
        /// The required flag only checks that the element arrives.
        /// </summary>
        private System.DateTime _executedDate;

        /// <summary>
        /// A plain long with no nullable form, so there is no way to send it as unset.
        /// </summary>
        private long _zipFileId;

        private long _id;

        private System.Nullable<long> _batchInputProcessResultsId;

        /// <summary>
        /// Written in alphabetical order: BatchInputProcessResultsId, ExecutedDate, Id, ZipFileId.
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
        /// <summary>
        /// The only optional member here; absent input leaves it null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> BatchInputProcessResultsId {
            get {
                return this._batchInputProcessResultsId;
            }
            set {
                this._batchInputProcessResultsId = value;
            }
        }
        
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
    /// Pairs the result create and update contracts in CUDListDataContract, as
    /// BatchInputProcessParameterCUDListDataContract does for parameters.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.example/commonlibrary/Batchinput")]
    [System.SerializableAttribute()]
    public class BatchInputProcessResultCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<BatchInputProcessResultCreateDataContract, BatchInputProcessResultUpdateDataContract> {
    }
}


namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput {
    
    
    /// <summary>
    /// Sets the wire name BatchInputProcessResultCreate.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="BatchInputProcessResultCreate", Namespace="http://schemas.example/commonlibrary/Batchinput")]
    [System.SerializableAttribute()]
    public class BatchInputProcessResultCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated.BatchInputProcessResultCreateDataContractGenerated {
    }
}
#pragma warning restore 1591
