/*
 * Request message for listing mail messages, sent as a WCF message contract whose body carries one
 * optional GetAuditFields flag. The public constructors hand either a caller or a request-info
 * object to RequestMessageDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    
    [System.ServiceModel.MessageContractAttribute()]
    public class MailMessageGetAllRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Nullable, so a request can leave the flag unset instead of choosing true or false.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only subclasses can build a request without caller or request information.
        /// </summary>
        protected MailMessageGetAllRequestMessageGenerated()
        {
        }
        
        public MailMessageGetAllRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public MailMessageGetAllRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public System.Nullable<bool> GetAuditFields
        {
            get
            {
                return this._getAuditFields;
            }
            set
            {
                this._getAuditFields = value;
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
