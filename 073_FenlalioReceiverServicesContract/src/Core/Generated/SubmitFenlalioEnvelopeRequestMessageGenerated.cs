/*
 * Defines the request that submits one envelope, held in the Entity body member. The matching
 * response type carries a ReceiverReceiptDataContract. This class only stores the envelope and
 * does not validate it.
 */
namespace Fenlalio.Receiver.Services.Contracts.Core.Generated
{
    using System;
    using System.Data.SqlClient;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;

    [MessageContract]
    public class SubmitFenlalioEnvelopeRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
                
                /// <summary>
                /// Entity is typed as FenlalioReceiverEnvelopeDataContract, not
                /// FenlalioReceiverEnvelopeCreateDataContract, so its shape is whatever that type
                /// declares.
                /// </summary>
                [MessageBodyMember]
                public FenlalioReceiverEnvelopeDataContract Entity
                {
                    get { return _entity; }
                    set 
                    {
                        _entity = value;
                    }
                }
                
                [NonSerialized]
                private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private FenlalioReceiverEnvelopeDataContract _entity;
        
        /// <summary>
        /// This constructor is protected, so only derived types may build the message without
        /// caller or request info.
        /// </summary>
        protected SubmitFenlalioEnvelopeRequestMessageGenerated()
        {
        }
        
        public SubmitFenlalioEnvelopeRequestMessageGenerated(IRequestCaller reqCaller): 
                base(reqCaller)
        {
        }
        
        public SubmitFenlalioEnvelopeRequestMessageGenerated(RequestMessageInfo reqInfo): 
                base(reqInfo)
        {
        }

                public System.Runtime.Serialization.ExtensionDataObject ExtensionData
                {
                   get { return _extensionDataField; }
                   set { _extensionDataField = value; }
                }
    }
}
