/*
 * Request message for one mail message by Id, with an optional GetAuditFields flag, sent as a WCF
 * message contract. Construction goes through RequestMessageDataContract with either a caller or
 * request information, the same way as the list request.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    
    [System.ServiceModel.MessageContractAttribute()]
    public class MailMessageGetByIdRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// No range check: 0 or negative ids are passed along exactly as set.
        /// </summary>
        private long _id;

        private System.Nullable<bool> _getAuditFields;
     
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected: outside code must supply caller or request information.
        /// </summary>
        protected MailMessageGetByIdRequestMessageGenerated()
        {
        }
        
        public MailMessageGetByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public MailMessageGetByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        /// Id gives an explicit Order of 0 while GetAuditFields keeps the attribute's default, so
        /// changing either can move where the body parts appear.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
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

        [System.ServiceModel.MessageBodyMemberAttribute()]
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
