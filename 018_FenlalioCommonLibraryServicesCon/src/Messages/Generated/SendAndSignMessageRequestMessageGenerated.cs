/*
 * Request message contract with four WCF body parts: a numeric message id and three strings.
 * Callers create it through the public constructors, which hand an IRequestCaller or a
 * RequestMessageInfo to RequestMessageDataContract. The parameterless constructor is protected, so
 * outside code cannot build an instance without one of those. SendAndSignMessageRequestMessage
 * repeats the same three constructors and adds nothing else.
 */
#pragma warning disable

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    /// <summary>
    /// SendAndSignMessageRequestMessageGenerated
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class SendAndSignMessageRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Never sent: it is excluded from field-based formatting, and its property carries no
        /// MessageBodyMember.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// A plain long always holds a value, so an id that was never set goes out as 0. The
        /// receiver cannot tell it apart from an explicit 0.
        /// </summary>
        private long _messageId;

        /// <summary>
        /// FileKey and SignatureKey are opaque strings to this class, which checks neither their
        /// format, their length nor null.
        /// </summary>
        private string _fileKey;

        private string _signatureKey;

        /// <summary>
        /// Also declared on the save and send request contracts, but each class keeps its own
        /// field, so a caller fills it separately for each request.
        /// </summary>
        private string _sentByCompanyCode;

        /// <summary>
        /// SendAndSignMessageRequestMessageGenerated
        /// </summary>
        protected SendAndSignMessageRequestMessageGenerated() {}

        /// <summary>
        /// SendAndSignMessageRequestMessageGenerated
        /// </summary>
        public SendAndSignMessageRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller) { }

        /// <summary>
        /// SendAndSignMessageRequestMessageGenerated
        /// </summary>
        public SendAndSignMessageRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo) { }

        /// <summary>
        /// MessageId
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long MessageId
        {
            // Body members without an Order are laid out alphabetically by WCF, not in declaration
            // order: FileKey, MessageId, SentByCompanyCode, SignatureKey. Renaming a property
            // therefore moves its element in the message.
            get
            {
                return this._messageId;
            }
            set
            {
                this._messageId = value;
            }
        }

        /// <summary>
        /// FileKey
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string FileKey
        {
            get
            {
                return this._fileKey;
            }
            set
            {
                this._fileKey = value;
            }
        }

        /// <summary>
        /// SignatureKey
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SignatureKey
        {
            get
            {
                return this._signatureKey;
            }
            set
            {
                this._signatureKey = value;
            }
        }

        /// <summary>
        /// SentByCompanyCode
        /// </summary>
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

        /// <summary>
        /// ExtensionData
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
#pragma warning restore
