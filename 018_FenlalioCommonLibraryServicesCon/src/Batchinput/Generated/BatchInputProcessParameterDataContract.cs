/*
 * Describes a batch input process parameter with the same seven members, names and required flags
 * as the create shape in BatchInputProcessParameterCreateDataContract.cs, under the wire name
 * BatchInputProcessParameter. The two are separate contracts with different names, so XML written
 * for one is not read as the other even though their members match. A member added to one is not
 * added to the other. BatchInputProcessParameterDataContractGenerated holds the state, and
 * BatchInputProcessParameterDataContract only supplies the name.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.example/commonlibrary/Batchinput")]
    [System.SerializableAttribute()]
    public class BatchInputProcessParameterDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {

        /// <summary>
        /// Excluded from [Serializable] field serialization; the DataContractSerializer fills it
        /// through ExtensionData with elements this contract does not declare.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        private string _name;

        private string _value;

        private bool _isMultiSelection;

        /// <summary>
        /// Null when PermittedValues is absent from the input, so code reading it must handle null.
        /// </summary>
        private ParameterCUDListDataContract _permittedValues;

        /// <summary>
        /// Required, so the Type element must arrive; its content is defined by the Querybuilder
        /// DataTypeDataContract.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.DataTypeDataContract _type;

        private long _id;

        /// <summary>
        /// Nullable, so absent or nil input leaves null, which is distinct from 0.
        /// </summary>
        private System.Nullable<long> _batchInputProcessParametersId;

        /// <summary>
        /// Written in alphabetical order: BatchInputProcessParametersId, Id, IsMultiSelection,
        /// Name, PermittedValues, Type, Value, whatever order the properties have in source.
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
        /// Not a data member; the serializer uses it only through IExtensibleDataObject.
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
    /// Sets the wire name BatchInputProcessParameter for instances of this class.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="BatchInputProcessParameter", Namespace="http://schemas.example/commonlibrary/Batchinput")]
    [System.SerializableAttribute()]
    public class BatchInputProcessParameterDataContract : Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated.BatchInputProcessParameterDataContractGenerated {
    }
}
#pragma warning restore 1591
