/*
 * Concrete get-by-id request message contract whose constructors each forward to the matching base
 * constructor; the Id and GetAuditFields body parts are inherited.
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
    public partial class MessageTemplateGetByIdRequestMessage : MessageTemplateGetByIdRequestMessageGenerated
    {
        /// <summary>
        /// Protected like the base, so code outside the hierarchy must supply a caller or request
        /// info.
        /// </summary>
        protected MessageTemplateGetByIdRequestMessage() : 
                base()
        {
        }

        public MessageTemplateGetByIdRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public MessageTemplateGetByIdRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
