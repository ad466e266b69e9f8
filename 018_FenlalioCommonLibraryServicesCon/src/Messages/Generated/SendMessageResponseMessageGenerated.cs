/*
 * Reports the result of a send as three WCF body parts: a success flag, a send timestamp and an
 * optional count of valid recipients. The derived SendMessageResponseMessage adds only a public
 * constructor.
 */
#pragma warning disable

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    /// <summary>
    /// SendMessageResponseMessageGenerated
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class SendMessageResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// A plain bool is false until set, so a response that never assigned it looks the same to
        /// the caller as a reported failure.
        /// </summary>
        private bool _sentSuccessfully;

        /// <summary>
        /// A non-nullable DateTime starts at DateTime.MinValue. A response that never set it
        /// carries that value rather than no date.
        /// </summary>
        private System.DateTime _messageSentDate;

        /// <summary>
        /// Nullable&lt;int&gt; separates "no count reported" (null) from a count of zero. Nothing
        /// here keeps it consistent with SentSuccessfully; for example, true with a count of 0 is
        /// accepted.
        /// </summary>
        private System.Nullable<int> _numberValidRecipients;

        /// <summary>
        /// SentSuccessfully
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool SentSuccessfully
        {
            get
            {
                return this._sentSuccessfully;
            }
            set
            {
                this._sentSuccessfully = value;
            }
        }

        /// <summary>
        /// MessageSentDate
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.DateTime MessageSentDate
        {
            // With no Order set, the parts go out alphabetically: MessageSentDate,
            // NumberValidRecipients, SentSuccessfully.
            get
            {
                return this._messageSentDate;
            }
            set
            {
                this._messageSentDate = value;
            }
        }

        /// <summary>
        /// NumberValidRecipients
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> NumberValidRecipients
        {
            get
            {
                return this._numberValidRecipients;
            }
            set
            {
                this._numberValidRecipients = value;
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
