/*
 * Holds one row of the sentence-for-cache result: a data contract with a code, an id, a sentence
 * type and a second long, all marked required. The cache response message returns a list of these
 * through the subclass that gives the contract its wire name. Elements that match no member are
 * kept in ExtensionData, so they survive being serialized again.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    
    
    /// <summary>
    ///Auto-generated data contract for DataContract GetSentenceDataForCacheQueryResultSetDataContractGenerated
    ///</summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.translator-contracts.example/translator/Core")]
    public class GetSentenceDataForCacheQueryResultSetDataContractGenerated : global::Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// A required member must be present when deserializing, or a SerializationException is
        /// thrown. A null string still passes, because it is written and read back as a nil
        /// element.
        /// </summary>
        private string _code;
        
        private long _id;
        
        private global::Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract _sentenceType;
        
        /// <summary>
        /// This is a plain long, not Nullable, so an unset value goes on the wire as 0 and the
        /// required check cannot tell it apart from a real 0.
        /// </summary>
        private long _fallBackSentence;
        
        /// <summary>
        /// NonSerialized keeps the extension bag out of [Serializable]-based formatting.
        /// DataContractSerializer does not write it as a member because it has no DataMember
        /// attribute.
        /// </summary>
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Code
        {
            get
            {
                return this._code;
            }
            set
            {
                this._code = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public global::Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract SentenceType
        {
            get
            {
                return this._sentenceType;
            }
            set
            {
                this._sentenceType = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long FallBackSentence
        {
            get
            {
                return this._fallBackSentence;
            }
            set
            {
                this._fallBackSentence = value;
            }
        }

        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
