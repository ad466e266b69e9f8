/*
 * Carries a parameter update as a data contract. It has the same four members as the plain
 * parameter contract, plus a required integer VersionNumber that an update message must carry.
 * Every property only stores or returns its backing field. No Order is set, so the serializer
 * writes the base EntityDataContract members first and then these members alphabetically, not in
 * declaration order. ParameterUpdateDataContract derives from this type and supplies the wire
 * name.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated
{
    using System;

    /// <summary>
    /// Contrato de Dados para Batchinput.ParameterUpdate
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Batchinput")]
    public partial class ParameterUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        private string _name;
        
        private string _value;
        
        /// <summary>
        /// A long with no null form, so an unset Id is sent as 0 and a missing Id element fails
        /// deserialisation.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// The only nullable member. Its element may be absent, and then it reads back as null.
        /// </summary>
        private long? _batchInputProcessParameterPermittedValuesId;
        
        /// <summary>
        /// Starts at 0. An instance sent without assigning it still carries a VersionNumber element
        /// with value 0, not an omitted one.
        /// </summary>
        private int _versionNumber;

        /// <summary>
        /// Kept out of binary serialisation. The data contract path reaches it only through the
        /// IExtensibleDataObject property.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The required flag is about element presence only. A null Name serialises as nil and is
        /// accepted.
        /// </summary>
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
        
        /// <summary>
        /// Required, so an update arriving without this element fails deserialisation rather than
        /// reading 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber
        {
            get
            {
                return this._versionNumber;
            }
            set
            {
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
