/*
 * Describes a batch input process result in its update shape: the four members of the create shape
 * plus a required VersionNumber. It is the second type argument of
 * BatchInputProcessResultCUDListDataContract. BatchInputProcessResultUpdateDataContractGenerated
 * holds the state, and BatchInputProcessResultUpdateDataContract derives from it to set the wire
 * name BatchInputProcessResultUpdate. Undeclared elements survive a round trip through
 * IExtensibleDataObject.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.example/commonlibrary/Batchinput")]
    [System.SerializableAttribute()]
    public class BatchInputProcessResultUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// Excluded from [Serializable] field serialization and filled through ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        private System.DateTime _executedDate;

        private long _zipFileId;

        private long _id;

        private System.Nullable<long> _batchInputProcessResultsId;

        /// <summary>
        /// The one member beyond the create shape. It is required, so an update without it is
        /// rejected during deserialization.
        /// </summary>
        private int _versionNumber;

        /// <summary>
        /// ExecutedDate is a DateTime, so an unassigned value is sent as DateTime.MinValue and
        /// still satisfies the required flag.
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
        /// Alphabetical wire order is BatchInputProcessResultsId, ExecutedDate, Id, VersionNumber,
        /// ZipFileId, so VersionNumber comes before ZipFileId rather than last.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get {
                return this._versionNumber;
            }
            set {
                this._versionNumber = value;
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
    /// Sets the wire name BatchInputProcessResultUpdate.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="BatchInputProcessResultUpdate", Namespace="http://schemas.example/commonlibrary/Batchinput")]
    [System.SerializableAttribute()]
    public class BatchInputProcessResultUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated.BatchInputProcessResultUpdateDataContractGenerated {
    }
}
#pragma warning restore 1591
