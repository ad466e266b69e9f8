/*
 * Carries one MessageDataContract back to the caller of the save-as-draft operation as a WCF
 * message body part. The derived SaveMessageAsDraftResponseMessage adds only a public
 * parameterless constructor, so every body member comes from here or from
 * ResponseMessageDataContract.
 */
#pragma warning disable

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    /// <summary>
    /// SaveMessageAsDraftResponseMessageGenerated
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class SaveMessageAsDraftResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// [NonSerialized] keeps this out of formatters that serialize fields. The ExtensionData
        /// property that exposes it has no MessageBodyMember, so it is never written as a part of
        /// the message.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Null until a caller or the deserializer sets it. The accessors store and return the
        /// value unchanged, with no check.
        /// </summary>
        private MessageDataContract _message;

        /// <summary>
        /// Message
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public MessageDataContract Message
        {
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
