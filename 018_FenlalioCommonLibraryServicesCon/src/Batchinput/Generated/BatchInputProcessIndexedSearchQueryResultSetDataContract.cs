/*
 * Describes one row of the indexed search result, holding Id, Name, Description and RunCount, each
 * marked required. BatchInputProcessIndexedSearchQueryResultSetDataContractGenerated holds the
 * state, and BatchInputProcessIndexedSearchQueryResultSetDataContract derives from it to set the
 * wire name. The indexed search response message carries a list of the derived type. Elements this
 * contract does not declare are kept through IExtensibleDataObject.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.example/commonlibrary/Batchinput")]
    [System.SerializableAttribute()]
    public class BatchInputProcessIndexedSearchQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// Excluded from [Serializable] field serialization; the DataContractSerializer fills and
        /// reads it only through ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        private long _id;

        /// <summary>
        /// IsRequired=true on a string requires the element to be present, not to hold text. With
        /// EmitDefaultValue left at true, a null Name is written as a nil element, which still
        /// passes the required check on the receiving side.
        /// </summary>
        private string _name;

        private string _description;

        private int _runCount;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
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
        /// A plain int with no nullable wrapper. Because the member is required, input that lacks
        /// RunCount fails deserialization instead of quietly becoming 0.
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
    /// Only this class sets Name, so instances of it go over the wire as
    /// BatchInputProcessIndexedSearchQueryResultSet, while the base class keeps its CLR class name
    /// as its contract name.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="BatchInputProcessIndexedSearchQueryResultSet", Namespace="http://schemas.example/commonlibrary/Batchinput")]
    [System.SerializableAttribute()]
    public class BatchInputProcessIndexedSearchQueryResultSetDataContract : Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated.BatchInputProcessIndexedSearchQueryResultSetDataContractGenerated {
    }
}
#pragma warning restore 1591
