/*
 * Response message contract for template deactivation with no body parts of its own; any content
 * comes from ResponseMessageDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    using System;
    using System.Web.Services;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.ServiceModel.Channels;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract()]
    public partial class MessageTemplateDeactivateResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Carries no MessageHeader or MessageBodyMember attribute, so the message contract
        /// serializer never places it in the message.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        public ExtensionDataObject ExtensionData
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

        public MessageTemplateDeactivateResponseMessageGenerated()
        {
        }
    }
}
