/*
 * Describes one row of the plain search result, holding Id, Name, Description and RunCount, each
 * marked required, with the same members as the indexed search row.
 * BatchInputProcessSearchQueryResultSetDataContractGenerated holds the state, and
 * BatchInputProcessSearchQueryResultSetDataContract gives it the wire name
 * BatchInputProcessSearchQueryResultSet. Unknown incoming elements are kept through
 * IExtensibleDataObject.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.example/commonlibrary/Batchinput")]
    [System.SerializableAttribute()]
    public class BatchInputProcessSearchQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// Excluded from [Serializable] field serialization and filled only through ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        private long _id;

        private string _name;

        private string _description;

        private int _runCount;

        /// <summary>
        /// Written as Description, Id, Name, RunCount after any base-type members, whatever the
        /// source order.
        /// </summary>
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
        /// A required string must be present as an element, but a null Name is written as nil and
        /// still passes that check.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        /// <summary>
        /// A plain int, so input that lacks RunCount fails deserialization rather than defaulting
        /// to 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int RunCount {
            get {
                return this._runCount;
            }
            set {
                this._runCount = value;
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
    /// Sets the wire name BatchInputProcessSearchQueryResultSet for instances of this class.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="BatchInputProcessSearchQueryResultSet", Namespace="http://schemas.example/commonlibrary/Batchinput")]
    [System.SerializableAttribute()]
    public class BatchInputProcessSearchQueryResultSetDataContract : Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated.BatchInputProcessSearchQueryResultSetDataContractGenerated {
    }
}
#pragma warning restore 1591
