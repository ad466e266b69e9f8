/*
 * Request message contract for sending a message: the MessageDataContract, sender and signer
 * codes, three optional flags, and a catalog name and a provider name, all as WCF body parts.
 * Instances come from the public constructors, which forward an IRequestCaller or a
 * RequestMessageInfo to RequestMessageDataContract. The protected parameterless constructor keeps
 * outside code from skipping that step. SendMessageRequestMessage repeats those constructors and
 * adds no members. SendMessageResponseMessageGenerated is the counterpart that reports success, a
 * send date and a recipient count.
 */
#pragma warning disable

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    /// <summary>
    /// SendMessageRequestMessageGenerated
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class SendMessageRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Not a body member, and [NonSerialized] excludes it from field formatting, so nothing in
        /// this class sends it.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Same MessageDataContract type as the save request and the save responses use, so an
        /// instance read from a save response can be assigned here directly.
        /// </summary>
        private MessageDataContract _message;

        private string _sentByCompanyCode;

        private string _sentByUserCode;

        private string _signedByUserCode;

        /// <summary>
        /// SendReceipt, MarketplaceForwarding and SaveMessageInSender are all Nullable&lt;bool&gt;.
        /// A flag the caller leaves unset stays null, which the receiver can tell apart from an
        /// explicit false.
        /// </summary>
        private System.Nullable<bool> _sendReceipt;

        private System.Nullable<bool> _marketplaceForwarding;

        /// <summary>
        /// CatalogName and ProviderName are free strings with no check in this class. Nothing ties
        /// them to MarketplaceForwarding being true.
        /// </summary>
        private string _catalogName;

        private string _providerName;

        private System.Nullable<bool> _saveMessageInSender;

        /// <summary>
        /// SendMessageRequestMessageGenerated
        /// </summary>
        protected SendMessageRequestMessageGenerated() {}

        /// <summary>
        /// SendMessageRequestMessageGenerated
        /// </summary>
        public SendMessageRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller) { }

        /// <summary>
        /// SendMessageRequestMessageGenerated
        /// </summary>
        public SendMessageRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo) { }

        /// <summary>
        /// Message
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public MessageDataContract Message
        {
            // WCF orders body parts that have no Order alphabetically: CatalogName,
            // MarketplaceForwarding, Message, ProviderName, SaveMessageInSender, SendReceipt,
            // SentByCompanyCode, SentByUserCode, SignedByUserCode. Reordering these declarations
            // leaves the message unchanged, but renaming a property moves its element.
            get
            {
                return this._message;
            }
            set
            {
                this._message = value;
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
                // The accessor stores any string as given, including null or empty. The class
                // enforces no relation between this code and SentByUserCode or SignedByUserCode.
                return this._sentByCompanyCode;
            }
            set
            {
                this._sentByCompanyCode = value;
            }
        }

        /// <summary>
        /// SentByUserCode
        /// </summary>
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

        /// <summary>
        /// SignedByUserCode
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SignedByUserCode
        {
            get
            {
                return this._signedByUserCode;
            }
            set
            {
                this._signedByUserCode = value;
            }
        }

        /// <summary>
        /// SendReceipt
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SendReceipt
        {
            get
            {
                return this._sendReceipt;
            }
            set
            {
                this._sendReceipt = value;
            }
        }

        /// <summary>
        /// MarketplaceForwarding
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> MarketplaceForwarding
        {
            get
            {
                return this._marketplaceForwarding;
            }
            set
            {
                this._marketplaceForwarding = value;
            }
        }

        /// <summary>
        /// CatalogName
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CatalogName
        {
            get
            {
                return this._catalogName;
            }
            set
            {
                this._catalogName = value;
            }
        }

        /// <summary>
        /// ProviderName
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProviderName
        {
            get
            {
                return this._providerName;
            }
            set
            {
                this._providerName = value;
            }
        }

        /// <summary>
        /// SaveMessageInSender
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SaveMessageInSender
        {
            get
            {
                return this._saveMessageInSender;
            }
            set
            {
                this._saveMessageInSender = value;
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
