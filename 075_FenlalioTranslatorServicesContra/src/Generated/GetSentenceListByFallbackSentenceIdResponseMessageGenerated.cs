/*
 * Defines the reply body for the fallback-id lookup. It is a WCF message contract whose single
 * body member is a list of rows holding a code, an id and a sentence type, plus an extension slot.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    
    
    /// <summary>
    ///Auto-generated data contract for MessageContract GetSentenceListByFallbackSentenceIdResponseMessageGenerated
    ///</summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class GetSentenceListByFallbackSentenceIdResponseMessageGenerated : global::Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// A list of the subclass row type, so each row uses the data contract name declared on
        /// that subclass. Null until set.
        /// </summary>
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.Translator.Services.Contracts.Core.GetSentenceListByFallbackSentenceIdQueryResultSetDataContract> _queryResult;
        
        /// <summary>
        /// Satisfies IExtensibleDataObject. NonSerialized keeps it out of [Serializable]-style
        /// field serialization.
        /// </summary>
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.Translator.Services.Contracts.Core.GetSentenceListByFallbackSentenceIdQueryResultSetDataContract> QueryResult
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
