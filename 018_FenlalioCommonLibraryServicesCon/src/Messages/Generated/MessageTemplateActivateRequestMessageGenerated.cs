using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    /// <summary>
    /// The request message that transports request information to process MessageTemplateActivateRequestMessage
    /// </summary>
    [MessageContract]
    public class MessageTemplateActivateRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The template to activate
        /// </summary>
        [MessageBodyMember]
        public EntityIdListDataRecord MessageTemplatesToActivate
        {
            // The ids of the templates to activate travel in the message body as one list record.
            // The request has no other body member besides those inherited.
            get;
            set;
        }

        /// <summary>
        /// Default constructor, mostly used for serialization and deserialization
        /// </summary>
        protected MessageTemplateActivateRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Constructor that accepts the request caller
        /// </summary>
        /// <param name="reqCaller">reqCaller is the Request Caller which identifies the requesting user and application</param>
        public MessageTemplateActivateRequestMessageGenerated(IRequestCaller reqCaller)
            :
            base(reqCaller)
        {
        }

        /// <summary>
        /// Constructor that accepts the request information
        /// </summary>
        /// <param name="reqInfo">Request information of the current request</param>
        public MessageTemplateActivateRequestMessageGenerated(RequestMessageInfo reqInfo)
            :
            base(reqInfo)
        {
        }

        /// <summary>
        /// NonSerialized keeps this field out of binary formatter serialization. It does not affect
        /// how the data contract serializer uses ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Implements IExtensibleDataObject. Members that this version of the contract does not
        /// know are kept here on read and written back on send, so they survive a round trip.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
    }
}
