/*
 * Describes a batch input process parameter in its create shape: a name, an optional value, a
 * multi-selection flag, optional permitted values, a Querybuilder data type, an Id and an optional
 * BatchInputProcessParametersId. The file also declares
 * BatchInputProcessParameterCUDListDataContract, which closes CUDListDataContract over this create
 * contract and BatchInputProcessParameterUpdateDataContract.
 * BatchInputProcessParameterCreateDataContract derives from
 * BatchInputProcessParameterCreateDataContractGenerated only to set the wire name
 * BatchInputProcessParameterCreate. Any required member missing from incoming XML makes the
 * DataContractSerializer throw a SerializationException.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.example/commonlibrary/Batchinput")]
    [System.SerializableAttribute()]
    public class BatchInputProcessParameterCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// Excluded from [Serializable] field serialization; the DataContractSerializer fills it
        /// through ExtensionData with any elements this contract does not declare.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        private string _name;

        private string _value;

        /// <summary>
        /// A bool has no null state, so marking it required makes the sender state false
        /// explicitly; otherwise the receiver would have to assume it.
        /// </summary>
        private bool _isMultiSelection;

        /// <summary>
        /// Typed as ParameterCUDListDataContract, which is a different type from
        /// BatchInputProcessParameterCUDListDataContract declared below. Switching one for the
        /// other changes the schema of this member.
        /// </summary>
        private ParameterCUDListDataContract _permittedValues;

        private Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.DataTypeDataContract _type;

        /// <summary>
        /// Required even in the create shape, so a create message must include an Id element.
        /// </summary>
        private long _id;

        private System.Nullable<long> _batchInputProcessParametersId;

        /// <summary>
        /// Written in alphabetical order rather than source order: BatchInputProcessParametersId,
        /// Id, IsMultiSelection, Name, PermittedValues, Type, Value. Ordinal comparison puts Id
        /// before IsMultiSelection because d sorts before s.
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
        /// <summary>
        /// Optional, so a missing Value element leaves the property null.
        /// </summary>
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
    /// Pairs the parameter create and update contracts as the two type arguments of
    /// CUDListDataContract. What the list does with each type is defined in that base class.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.example/commonlibrary/Batchinput")]
    [System.SerializableAttribute()]
    public class BatchInputProcessParameterCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<BatchInputProcessParameterCreateDataContract, BatchInputProcessParameterUpdateDataContract> {
    }
}


namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput {
    
    
    /// <summary>
    /// Name fixes the wire type name; without it, the contract name would be the CLR class name.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="BatchInputProcessParameterCreate", Namespace="http://schemas.example/commonlibrary/Batchinput")]
    [System.SerializableAttribute()]
    public class BatchInputProcessParameterCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated.BatchInputProcessParameterCreateDataContractGenerated {
    }
}
#pragma warning restore 1591
