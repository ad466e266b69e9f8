/*
 * Response message for the mail message list: its body holds QueryResult, a CustomListDataContract
 * of MailMessageDataContract items, alongside whatever ResponseMessageDataContract provides.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    
    [System.ServiceModel.MessageContractAttribute()]
    public class MailMessageGetAllResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Only the list reference is stored; nothing here copies it or checks for null, so a
        /// response may carry no list at all.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<MailMessageDataContract> _queryResult;

        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<MailMessageDataContract> QueryResult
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
