/*
 * Request message for creating a reply; reply fields such as OriginalMessage and ReplyAll live in
 * the base. Its constructors forward nothing, an IRequestCaller or a RequestMessageInfo to the
 * matching base constructor.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [System.ServiceModel.MessageContract()]
    public class CreateMessageReplyRequestMessage :
        Generated.CreateMessageReplyRequestMessageGenerated
    {
        protected CreateMessageReplyRequestMessage()
            : base()
        {
        }

        public CreateMessageReplyRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CreateMessageReplyRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
