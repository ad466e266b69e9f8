/*
 * Defines the data carried when a parameter is created: name, value, id and an optional
 * permitted-values id. The DataContractSerializer serializes it under the Batchinput contract
 * namespace, and [Serializable] also lets formatter-based serializers handle it.
 * ParameterCreateDataContract derives from it under the contract name ParameterCreate.
 * ParameterCUDListDataContract uses that subclass as its create item type.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// DataContract class for Class ParameterCreateDataContractGenerated
    /// </summary>
    [System.Serializable()]
    [DataContractAttribute(Namespace = "http://www.contracts.example/commonlibrary/Batchinput")]
    public class ParameterCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        
        #region Private Fields
        /// <summary>
        /// IsRequired=true means deserializing data that lacks a Name element fails with a
        /// SerializationException instead of leaving null.
        /// </summary>
        private string _name;
        /// <summary>
        /// Required in the same way as Name, so a missing Value element fails deserialization.
        /// </summary>
        private string _value;
        /// <summary>
        /// Required even though a long always holds a value, so a missing element fails
        /// deserialization instead of yielding 0.
        /// </summary>
        private long _id;
        /// <summary>
        /// The only optional member: a missing element leaves it null.
        /// </summary>
        private System.Nullable<long> _batchInputProcessParameterPermittedValuesId;
        /// <summary>
        /// [NonSerialized] excludes it from formatter serialization; the DataContractSerializer
        /// fills it through IExtensibleDataObject instead.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        #endregion
        
        #region Public Properties
        
        /// <summary>
        /// Gets or sets the Name property
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public string Name
        {
            // Pass-through accessor with no trimming or checks.
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the Value property
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the Id property
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the BatchInputProcessParameterPermittedValuesId property
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> BatchInputProcessParameterPermittedValuesId
        {
            get
            {
                return _batchInputProcessParameterPermittedValuesId;
            }
            set
            {
                _batchInputProcessParameterPermittedValuesId = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the extension data
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            // Holds members the serializer did not map so they can be written back out.
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
        #endregion
    }
}
