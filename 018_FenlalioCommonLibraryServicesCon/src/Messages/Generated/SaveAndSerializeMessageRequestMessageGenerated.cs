/*
 * Defines the WCF request that identifies a message by id and supplies sender company code, sender
 * user code and BuyerPPI for the save-and-serialize operation. The message itself is not carried,
 * only its id, and construction goes through the caller or request-information constructors of the
 * request base class.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class SaveAndSerializeMessageRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// A long id with default 0; nothing here stops a request with an unset id from being sent.
        /// </summary>
        private long _messageId;

        /// <summary>
        /// The three string body parts are independent and may be null; this class does not check
        /// them against the message's own stored sender codes.
        /// </summary>
        private string _sentByCompanyCode;

        private string _sentByUserCode;

        private string _buyerPPI;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code must supply caller or request information through the public
        /// constructors.
        /// </summary>
        protected SaveAndSerializeMessageRequestMessageGenerated()
        {
        }
        public SaveAndSerializeMessageRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public SaveAndSerializeMessageRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Body members without an Order are written alphabetically by WCF, not in declaration
        /// order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long MessageId
        {
            get
            {
                return this._messageId;
            }
            set
            {
                this._messageId = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SentByCompanyCode
        {
            get
            {
                return this._sentByCompanyCode;
            }
            set
            {
                this._sentByCompanyCode = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SentByUserCode
        {
            get
            {
                return this._sentByUserCode;
            }
            set
            {
                this._sentByUserCode = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerPPI
        {
            get
            {
                return this._buyerPPI;
            }
            set
            {
                this._buyerPPI = value;
            }
        }
        
        /// <summary>
        /// Gets or sets structure that contains extra data. 
        /// For more information see http://msdn.microsoft.com/en-us/library/ms229469.aspx
        /// </summary>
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
