namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// DataContract that represents the Query Result for Service Operation: GetSentenceValueDataForCache.
    /// Inherits the EntityDataContract from SOA Framework library.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http://www.contracts.example/translator/Core")]
    public partial class GetSentenceValueDataForCacheQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Field: The field that holds the actual value for the 'Id' property.
        /// </summary>
        private long _id;
    
        /// <summary>
        /// Field: The field that holds the actual value for the 'LanguageId' property.
        /// </summary>
        private long _languageId;
    
        /// <summary>
        /// Field: The field that holds the actual value for the 'SentenceId' property.
        /// </summary>
        private long _sentenceId;
    
        /// <summary>
        /// Field: The field that holds the actual value for the 'Value' property.
        /// </summary>
        private string _value;
    
    
        /// <summary>
        /// Field: The Storage field for the IExstensibleDataObject property: 'ExtensionData' (needed for IExstensibleDataObject interface)
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
    
        /// <summary>
        /// Property: Id
        /// </summary>
        [DataMember(Name = "Id", Order = 0, IsRequired = true)]
        public long Id
        {
            get
            {
                // IsRequired makes deserialization fail when the Id element is missing. A default
                // 0 is still written, so 0 on the wire does not mean absent.
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        /// <summary>
        /// Property: LanguageId
        /// </summary>
        [DataMember(Name = "LanguageId", Order = 1, IsRequired = true)]
        public long LanguageId
        {
            get
            {
                // The same required rule applies here. Members go out in Order 0 to 3: Id,
                // LanguageId, SentenceId, Value. Reordering them changes the XML that existing
                // readers expect.
                return this._languageId;
            }
            set
            {
                this._languageId = value;
            }
        }
        /// <summary>
        /// Property: SentenceId
        /// </summary>
        [DataMember(Name = "SentenceId", Order = 2, IsRequired = true)]
        public long SentenceId
        {
            get
            {
                // A long, so an unset SentenceId is sent as 0 and cannot be told apart from a real
                // 0.
                return this._sentenceId;
            }
            set
            {
                this._sentenceId = value;
            }
        }
        /// <summary>
        /// Property: Value
        /// </summary>
        [DataMember(Name = "Value", Order = 3, IsRequired = true)]
        public string Value
        {
            get
            {
                // Required but a reference type, so a null Value is still written as a nil element
                // and passes the required check on read.
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }
        /// <summary>
        /// Property from IExtensibleDataObject: ExtensionData. Used internally by WCF.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                // DataContractSerializer keeps unknown members from a newer contract here, so they
                // survive a read-then-write round trip. The field is NonSerialized, so binary
                // formatting drops them.
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
