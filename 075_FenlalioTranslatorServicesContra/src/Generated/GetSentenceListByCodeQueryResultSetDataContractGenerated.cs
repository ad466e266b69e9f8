/*
 * Holds one row of the by-code result: a data contract with a required code string and a required
 * long id, plus an extension bag for unmatched elements. The by-code response carries a list of
 * the subclass.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    
    
    /// <summary>
    ///Auto-generated data contract for DataContract GetSentenceListByCodeQueryResultSetDataContractGenerated
    ///</summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.translator-contracts.example/translator/Core")]
    public class GetSentenceListByCodeQueryResultSetDataContractGenerated : global::Fenlalio.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private string _code;
        
        /// <summary>
        /// A required long: a missing element throws on deserialization, so a peer cannot omit it.
        /// An id that was never set is serialized as 0.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Excluded from [Serializable] formatting. Only DataContractSerializer fills it, with
        /// elements that match no member.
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
