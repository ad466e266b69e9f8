/*
 * Defines the reply body for the by-code lookup. It is a WCF message contract whose single body
 * member is a list of code-and-id rows, plus an IExtensibleDataObject slot.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    
    
    /// <summary>
    ///Auto-generated data contract for MessageContract GetSentenceListByCodeResponseMessageGenerated
    ///</summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class GetSentenceListByCodeResponseMessageGenerated : global::Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until the sender or the formatter sets it. Consumers see null, not an empty list,
        /// when nothing was assigned.
        /// </summary>
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.Translator.Services.Contracts.Core.GetSentenceListByCodeQueryResultSetDataContract> _queryResult;
        
        /// <summary>
        /// Carries neither a body nor a header attribute and is marked NonSerialized, so it is not
        /// written as a member of the message body.
        /// </summary>
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.Translator.Services.Contracts.Core.GetSentenceListByCodeQueryResultSetDataContract> QueryResult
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
