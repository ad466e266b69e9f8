/*
 * Carries the parameters of the plain batch input process search: an optional name and
 * description, an optional start and end index, and an optional order parameter, all optional. Its
 * members match the indexed search parameters except for the order parameter type, which is
 * BatchInputProcessSearchOrderParamDataContract.
 * BatchInputProcessSearchQueryParametersDataContractGenerated holds the state. The derived
 * BatchInputProcessSearchQueryParametersDataContract sets the wire name and is the QueryParameters
 * type of BatchInputProcessSearchRequestMessageGenerated.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.example/commonlibrary/Batchinput")]
    [System.SerializableAttribute()]
    public class BatchInputProcessSearchQueryParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.MVCManSearchQueryParametersDataContractBase, System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// Excluded from [Serializable] field serialization; undeclared incoming elements are
        /// stored here through ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        private string _name;

        private string _description;

        /// <summary>
        /// Nullable, so a missing index reads as null instead of 0.
        /// </summary>
        private System.Nullable<long> _startIdx;

        private System.Nullable<long> _endIdx;

        /// <summary>
        /// Nullable&lt;T&gt; only accepts value types, so
        /// BatchInputProcessSearchOrderParamDataContract must be a struct or an enum. It is a
        /// different type from the one used by the indexed search.
        /// </summary>
        private System.Nullable<BatchInputProcessSearchOrderParamDataContract> _orderParam;

        /// <summary>
        /// Written in alphabetical order after any base-type members: Description, EndIdx, Name,
        /// OrderParam, StartIdx.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> StartIdx {
            get {
                return this._startIdx;
            }
            set {
                this._startIdx = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> EndIdx {
            get {
                return this._endIdx;
            }
            set {
                this._endIdx = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<BatchInputProcessSearchOrderParamDataContract> OrderParam {
            get {
                return this._orderParam;
            }
            set {
                this._orderParam = value;
            }
        }
        
        /// <summary>
        /// Not a data member; reached only through IExtensibleDataObject.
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
    /// Sets the wire name BatchInputProcessSearchQueryParameters, separate from the indexed search
    /// contract name even though the members match.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="BatchInputProcessSearchQueryParameters", Namespace="http://schemas.example/commonlibrary/Batchinput")]
    [System.SerializableAttribute()]
    public class BatchInputProcessSearchQueryParametersDataContract : Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated.BatchInputProcessSearchQueryParametersDataContractGenerated {
    }
}
#pragma warning restore 1591
