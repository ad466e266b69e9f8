/*
 * Request message for the template entity lists that declares no members of its own; each
 * constructor passes its argument, or nothing, unchanged to the base class in the Generated
 * namespace.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [System.ServiceModel.MessageContract()]
    public class CUDMessageTemplateRequestMessage :
        Generated.CUDMessageTemplateRequestMessageGenerated
    {
        protected CUDMessageTemplateRequestMessage()
            : base()
        {
        }

        public CUDMessageTemplateRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CUDMessageTemplateRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
