/*
 * Defines the reply body for a language lookup. It is a WCF message contract with one body member
 * that carries a single language record, plus an extension slot that satisfies
 * IExtensibleDataObject. A subclass further on derives from it and adds a public constructor.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    
    
    /// <summary>
    ///Auto-generated data contract for MessageContract GetLanguageByCodeResponseMessageGenerated
    ///</summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class GetLanguageByCodeResponseMessageGenerated : global::Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Backing store for QueryResult. It stays null until a caller or the message formatter
        /// sets it, so a reply can arrive carrying no language record.
        /// </summary>
        private global::Fenlalio.Translator.Services.Contracts.Core.LanguageDataContract _queryResult;
        
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.Translator.Services.Contracts.Core.LanguageDataContract QueryResult
        {
            get
            {
                return this._queryResult;
            }
            set
            {
                this._queryResult = value;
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
