/*
 * Describes a batch input process parameter in its update shape: the seven members of the create
 * shape plus a required VersionNumber. It is the second type argument of
 * BatchInputProcessParameterCUDListDataContract.
 * BatchInputProcessParameterUpdateDataContractGenerated holds the fields and serialized
 * properties. BatchInputProcessParameterUpdateDataContract derives from it only to set the wire
 * name BatchInputProcessParameterUpdate. Elements the contract does not declare are preserved
 * through IExtensibleDataObject.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.example/commonlibrary/Batchinput")]
    [System.SerializableAttribute()]
    public class BatchInputProcessParameterUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// Excluded from [Serializable] field serialization and filled only through ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        private string _name;

        private string _value;

        private bool _isMultiSelection;

        private ParameterCUDListDataContract _permittedValues;

        private Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.DataTypeDataContract _type;

        private long _id;

        private System.Nullable<long> _batchInputProcessParametersId;

        /// <summary>
        /// The member that sets the update shape apart from the create shape. It is required, so an
        /// incoming update without it fails to deserialize.
        /// </summary>
        private int _versionNumber;

        /// <summary>
        /// Alphabetical wire order puts VersionNumber last: BatchInputProcessParametersId, Id,
        /// IsMultiSelection, Name, PermittedValues, Type, Value, VersionNumber. Ordinal comparison
        /// puts Value before VersionNumber because a sorts before e.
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
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsMultiSelection {
            get {
                return this._isMultiSelection;
            }
            set {
                this._isMultiSelection = value;
            }
        }
        /// <summary>
        /// Optional, so an absent element leaves null here, just as in the create shape.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public ParameterCUDListDataContract PermittedValues {
            get {
                return this._permittedValues;
            }
            set {
                this._permittedValues = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.DataTypeDataContract Type {
            get {
                return this._type;
            }
            set {
                this._type = value;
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
        public System.Nullable<long> BatchInputProcessParametersId {
            get {
                return this._batchInputProcessParametersId;
            }
            set {
                this._batchInputProcessParametersId = value;
            }
        }
        /// <summary>
        /// Id and VersionNumber are both required value types. With EmitDefaultValue left at its
        /// default of true, an unassigned one is still written as 0 and so passes the required
        /// check on the receiving side.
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
    /// Sets the wire name BatchInputProcessParameterUpdate.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="BatchInputProcessParameterUpdate", Namespace="http://schemas.example/commonlibrary/Batchinput")]
    [System.SerializableAttribute()]
    public class BatchInputProcessParameterUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated.BatchInputProcessParameterUpdateDataContractGenerated {
    }
}
#pragma warning restore 1591
