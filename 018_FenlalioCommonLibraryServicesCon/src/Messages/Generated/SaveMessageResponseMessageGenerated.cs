/*
 * Holds a single MessageDataContract that WCF writes as a body part of the save response.
 * SaveMessageResponseMessage derives from it with only a public parameterless constructor and adds
 * no body members.
 */
#pragma warning disable

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    /// <summary>
    /// SaveMessageResponseMessageGenerated
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class SaveMessageResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Backing store for ExtensionData. [NonSerialized] keeps it out of field-based formatting,
        /// and because the property is not a MessageBodyMember it is not sent in the message.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Same type as the Message part of the save request, so a value read from this response
        /// can be assigned straight into a new request.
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
