/*
 * Holds one row of the fallback-id result: a data contract with a required code, a required long
 * id and a required sentence type. Its extension bag keeps unmatched elements across a round trip.
 * The fallback response message returns a list of its subclass.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    
    
    /// <summary>
    ///Auto-generated data contract for DataContract GetSentenceListByFallbackSentenceIdQueryResultSetDataContractGenerated
    ///</summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.translator-contracts.example/translator/Core")]
    public class GetSentenceListByFallbackSentenceIdQueryResultSetDataContractGenerated : global::Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// All three members are IsRequired=true, so a payload missing any of them throws a
        /// SerializationException on read. A nil string still passes the check.
        /// </summary>
        private string _code;
        
        private long _id;
        
        private global::Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract _sentenceType;
        
        /// <summary>
        /// Not written as a member of its own. DataContractSerializer writes the elements stored
        /// here back inline instead.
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
        
        /// <summary>
        /// Written after Code and Id, because members without Order values are sorted
        /// alphabetically. Changing their wire order requires explicit Order settings.
        /// </summary>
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
