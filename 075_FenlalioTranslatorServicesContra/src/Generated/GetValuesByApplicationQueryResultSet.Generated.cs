namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// DataContract that represents the Query Result for Service Operation: GetValuesByApplication.
    /// Inherits the EntityDataContract from SOA Framework library.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://www.contracts.example/translator/Core")]
    public partial class GetValuesByApplicationQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Field: The field that holds the actual value for the 'Code' property.
        /// </summary>
        private string _code;
    
        /// <summary>
        /// Field: The field that holds the actual value for the 'SentenceType' property.
        /// </summary>
        private SentenceTypeDataContract _sentenceType;
    
        /// <summary>
        /// Field: The field that holds the actual value for the 'Value' property.
        /// </summary>
        private string _value;
    
        /// <summary>
        /// Field: The field that holds the actual value for the 'LanguageCode' property.
        /// </summary>
        private string _languageCode;
    
    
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
                // IsRequired means reading fails when the Code element is missing. A null Code is
                // still written as a nil element and satisfies that rule.
                return this._code;
            }
            set
            {
                this._code = value;
            }
        }
        /// <summary>
        /// Property: SentenceType
        /// </summary>
        [DataMember(Name = "SentenceType", Order = 1, IsRequired = true)]
        public SentenceTypeDataContract SentenceType
        {
            get
            {
                // Required at Order 1. An unassigned SentenceType is sent as the default of its
                // type.
                return this._sentenceType;
            }
            set
            {
                this._sentenceType = value;
            }
        }
        /// <summary>
        /// Property: Value
        /// </summary>
        [DataMember(Name = "Value", Order = 2, IsRequired = true)]
        public string Value
        {
            get
            {
                // Required but may be null. Only a missing element fails deserialization, not an
                // empty or nil one.
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }
        /// <summary>
        /// Property: LanguageCode
        /// </summary>
        [DataMember(Name = "LanguageCode", Order = 3, IsRequired = true)]
        public string LanguageCode
        {
            get
            {
                // Unlike the group result, each row here carries its own LanguageCode at Order 3.
                // Moving it earlier changes the XML that existing readers expect.
                return this._languageCode;
            }
            set
            {
                this._languageCode = value;
            }
        }
        /// <summary>
        /// Property from IExtensibleDataObject: ExtensionData. Used internally by WCF.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                // DataContractSerializer keeps unknown members here across a read-then-write round
                // trip. The NonSerialized field keeps them out of binary formatting.
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
