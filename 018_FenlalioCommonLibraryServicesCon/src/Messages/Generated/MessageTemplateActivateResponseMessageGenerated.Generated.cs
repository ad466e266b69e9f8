/*
 * Response message contract for template activation with no body parts of its own, so any content
 * comes from ResponseMessageDataContract. It adds only an ExtensionData slot and a public
 * parameterless constructor.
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
    public partial class MessageTemplateActivateResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Has no MessageHeader or MessageBodyMember attribute, so message contract serialization
        /// never writes it as a message part.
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

        public MessageTemplateActivateResponseMessageGenerated()
        {
        }
    }
}
