/*
 * Defines the reply body for the sentence cache request. It is a WCF message contract whose one
 * body member is a list of result rows, typed as the
 * GetSentenceDataForCacheQueryResultSetDataContract subclass, plus an IExtensibleDataObject slot.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    
    
    /// <summary>
    ///Auto-generated data contract for MessageContract GetSentenceDataForCacheResponseMessageGenerated
    ///</summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class GetSentenceDataForCacheResponseMessageGenerated : global::Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Holds the list reference exactly as it is assigned. It is null until set, so a consumer
        /// must handle a reply that has no list at all.
        /// </summary>
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.Translator.Services.Contracts.Core.GetSentenceDataForCacheQueryResultSetDataContract> _queryResult;
        
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.Translator.Services.Contracts.Core.GetSentenceDataForCacheQueryResultSetDataContract> QueryResult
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
