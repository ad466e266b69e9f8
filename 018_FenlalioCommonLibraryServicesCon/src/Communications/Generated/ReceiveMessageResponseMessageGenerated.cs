/*
 * Defines the response message contract for a receive-message call, adding one body part,
 * DeliveryAcknowledge, to the base response contract; the empty public subclass is the type used
 * as the response.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class ReceiveMessageResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// A bool defaulting to false, so a response built without setting it reports no
        /// acknowledgement.
        /// </summary>
        private bool _deliveryAcknowledge;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool DeliveryAcknowledge
        {
            get
            {
                return this._deliveryAcknowledge;
            }
            set
            {
                this._deliveryAcknowledge = value;
            }
        }
        
        /// <summary>
        /// Carries no MessageBodyMember attribute, so it is never part of the response body.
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
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;
    
    
    /// <summary>
    /// Adds nothing; it only gives the response a name without the Generated suffix on top of the
    /// base members.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class ReceiveMessageResponseMessage : ReceiveMessageResponseMessageGenerated
    {
    }
}
