/*
 * Concrete deactivation request message contract whose constructors only forward to the base: with
 * a caller, with request info, or, from subclasses, with nothing. The MessageTemplatesToDeactivate
 * body part is inherited unchanged.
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
    public partial class MessageTemplateDeactivateRequestMessage : MessageTemplateDeactivateRequestMessageGenerated
    {
        /// <summary>
        /// Protected, matching the base, so a parameterless request is reachable only from
        /// subclasses.
        /// </summary>
        protected MessageTemplateDeactivateRequestMessage() : 
                base()
        {
        }

        public MessageTemplateDeactivateRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public MessageTemplateDeactivateRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
