/*
 * Concrete deactivation response message contract; it adds only a public parameterless constructor
 * to MessageTemplateDeactivateResponseMessageGenerated.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System.Web.Services;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.ServiceModel.Channels;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;

    [MessageContract()]
    public partial class MessageTemplateDeactivateResponseMessage : MessageTemplateDeactivateResponseMessageGenerated
    {
        public MessageTemplateDeactivateResponseMessage()
        {
        }
    }
}
