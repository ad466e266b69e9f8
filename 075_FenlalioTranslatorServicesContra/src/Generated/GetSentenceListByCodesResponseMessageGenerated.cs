/*
 * Defines the reply body for the multi-code request. It is a WCF message contract whose single
 * body member is a list of SentenceDataContract records rather than a result-set type specific to
 * this query.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    
    
    /// <summary>
    ///Auto-generated data contract for MessageContract GetSentenceListByCodesResponseMessageGenerated
    ///</summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class GetSentenceListByCodesResponseMessageGenerated : global::Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until assigned. The list contents are whatever the sender placed there; this class
        /// does no filtering or ordering.
        /// </summary>
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.Translator.Services.Contracts.Core.SentenceDataContract> _queryResult;
        
        /// <summary>
        /// NonSerialized keeps this out of [Serializable] formatting.
        /// </summary>
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.Translator.Services.Contracts.Core.SentenceDataContract> QueryResult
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
