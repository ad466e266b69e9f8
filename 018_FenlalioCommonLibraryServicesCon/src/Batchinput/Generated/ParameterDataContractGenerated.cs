/*
 * Carries one name/value parameter as a data contract. Name, Value and Id are required elements,
 * and the nullable permitted-values id may be left out of the message. Each property only stores
 * or returns its backing field, with no checks. ParameterDataContract derives from this type and
 * gives it its wire name. ExtensionData holds any incoming elements this type does not declare, so
 * reserialising the same instance writes them back out.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated
{
    using System;

    /// <summary>
    /// Contrato de Dados para Batchinput.Parameter
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Batchinput")]
    public partial class ParameterDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        /// <summary>
        /// Name and Value start as null. The required flag checks only that the element is present,
        /// so a null string still goes out as a nil element and is accepted.
        /// </summary>
        private string _name;
        
        private string _value;
        
        /// <summary>
        /// Id is a long with no null form, so an instance that is never assigned sends 0.
        /// </summary>
        private long _id;
        
        private long? _batchInputProcessParameterPermittedValuesId;

        /// <summary>
        /// Marked NonSerialized so binary serialisation skips it. The data contract serializer
        /// fills and reads it only through the ExtensionData property below.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }
        
        /// <summary>
        /// Required, so an incoming message without an Id element fails deserialisation instead of
        /// quietly defaulting to 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        /// <summary>
        /// This is the only optional member. When the element is absent it reads back as null,
        /// which keeps "no permitted value linked" distinct from an id of 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public long? BatchInputProcessParameterPermittedValuesId
        {
            get
            {
                return this._batchInputProcessParameterPermittedValuesId;
            }
            set
            {
                this._batchInputProcessParameterPermittedValuesId = value;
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
