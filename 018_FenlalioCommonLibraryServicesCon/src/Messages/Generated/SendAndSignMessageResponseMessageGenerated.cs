/*
 * Response contract for send-and-sign with no body members of its own, so any body content comes
 * from ResponseMessageDataContract. SendAndSignMessageResponseMessage adds only a public
 * constructor.
 */
#pragma warning disable

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    /// <summary>
    /// SendAndSignMessageResponseMessageGenerated
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class SendAndSignMessageResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// This is the only field. It is excluded from field-based formatting and is not a body
        /// part, so it carries nothing over the wire.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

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
