namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// DataContract that represents the Query Result for Service Operation: GetVerticalCodesByLanguageIds.
    /// Inherits the EntityDataContract from SOA Framework library.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://www.contracts.example/translator/Core")]
    public partial class GetVerticalCodesByLanguageIdsQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Field: The field that holds the actual value for the 'Code' property.
        /// </summary>
        private string _code;
    
        /// <summary>
        /// Field: The field that holds the actual value for the 'Id' property.
        /// </summary>
        private long _id;
    
        /// <summary>
        /// Field: The field that holds the actual value for the 'Name' property.
        /// </summary>
        private string _name;
    
        /// <summary>
        /// Field: The field that holds the actual value for the 'BaseState' property.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract _baseState;
    
    
        /// <summary>
        /// Field: The Storage field for the IExstensibleDataObject property: 'ExtensionData' (needed for IExstensibleDataObject interface)
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    
        /// <summary>
        /// Property: Code
        /// </summary>
        [DataMember(Name = "Code", Order = 0, IsRequired = true)]
        public string Code
        {
            get
            {
                // Code comes first at Order 0, with Id at Order 1. This differs from the cache
                // result, where Id is first, so the two layouts are not interchangeable.
                return this._code;
            }
            set
            {
                this._code = value;
            }
        }
        /// <summary>
        /// Property: Id
        /// </summary>
        [DataMember(Name = "Id", Order = 1, IsRequired = true)]
        public long Id
        {
            get
            {
                // Required and a long, so an unset Id is written as 0, and 0 on the wire does not
                // mean absent.
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        /// <summary>
        /// Property: Name
        /// </summary>
        [DataMember(Name = "Name", Order = 2, IsRequired = true)]
        public string Name
        {
            get
            {
                // Required but may be null. Only a missing element fails deserialization.
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        /// <summary>
        /// Property: BaseState
        /// </summary>
        [DataMember(Name = "BaseState", Order = 3, IsRequired = true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract BaseState
        {
            get
            {
                // Required at Order 3. A null BaseState is written as a nil element and still
                // satisfies the required rule.
                return this._baseState;
            }
            set
            {
                this._baseState = value;
            }
        }
        /// <summary>
        /// Property from IExtensibleDataObject: ExtensionData. Used internally by WCF.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                // DataContractSerializer keeps unknown members here across a round trip. The
                // NonSerialized field keeps them out of binary formatting.
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
