/*
 * Carries the parameters of the indexed batch input process search as a WCF data contract: an
 * optional name and description, an optional start and end index, and an optional order parameter.
 * BatchInputProcessIndexedSearchQueryParametersDataContractGenerated holds the fields and
 * serialized properties. The empty BatchInputProcessIndexedSearchQueryParametersDataContract below
 * derives from it to set the wire name, and it is the type of QueryParameters in the indexed
 * search request message. Every member is optional, so a request may carry any subset, and members
 * that are not sent stay null. Warning 1591, raised for public members without XML doc comments,
 * is off for this file and restored at its end.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated {
    
    
    /// <summary>
    /// No Name is set here, so this contract's name is the CLR class name. The derived class below
    /// sets its own name, and instances of it are written under that name with these members
    /// included.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.example/commonlibrary/Batchinput")]
    [System.SerializableAttribute()]
    public class BatchInputProcessIndexedSearchQueryParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.MVCManSearchQueryParametersDataContractBase, System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// NonSerialized keeps this field out of [Serializable] field serialization. The
        /// DataContractSerializer fills it through ExtensionData with any elements this contract
        /// does not declare and writes them back out, so data from a newer contract version
        /// survives a round trip.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        private string _name;

        private string _description;

        /// <summary>
        /// Nullable, so an index that was not sent reads as null rather than 0, and a caller that
        /// sends 0 can be told apart from one that sends nothing.
        /// </summary>
        private System.Nullable<long> _startIdx;

        private System.Nullable<long> _endIdx;

        /// <summary>
        /// Nullable&lt;T&gt; only accepts value types, so
        /// BatchInputProcessIndexedSearchOrderParamDataContract must be a struct or an enum.
        /// </summary>
        private System.Nullable<BatchInputProcessIndexedSearchOrderParamDataContract> _orderParam;

        /// <summary>
        /// Data members without an explicit Order are written with base-type members first, then in
        /// alphabetical order rather than source order: here Description, EndIdx, Name, OrderParam,
        /// StartIdx. Moving properties within this file leaves the wire layout unchanged, but
        /// renaming them changes it.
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
        public System.Nullable<BatchInputProcessIndexedSearchOrderParamDataContract> OrderParam {
            get {
                return this._orderParam;
            }
            set {
                this._orderParam = value;
            }
        }
        
        /// <summary>
        /// Carries no DataMember attribute, so it is never written as an element of its own; the
        /// serializer reaches it only through IExtensibleDataObject.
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
    /// Query parameters to be used for BatchInputIndexed search
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="BatchInputProcessIndexedSearchQueryParameters", Namespace="http://schemas.example/commonlibrary/Batchinput")]
    [System.SerializableAttribute()]
    public class BatchInputProcessIndexedSearchQueryParametersDataContract : Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated.BatchInputProcessIndexedSearchQueryParametersDataContractGenerated {
    }
}
#pragma warning restore 1591
