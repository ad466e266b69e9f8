/*
 * Response message for the single mail message lookup, adding one body member, QueryResult, to
 * ResponseMessageDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    
    [System.ServiceModel.MessageContractAttribute()]
    public class MailMessageGetByIdResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Stored and returned as is; nothing here prevents QueryResult being null, for example
        /// when a response is built without setting it.
        /// </summary>
        private MailMessageDataContract _queryResult;

        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public MailMessageDataContract QueryResult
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

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
