/*
 * Request message that adds no members to its base class; its three constructors pass their
 * argument, or nothing, unchanged to the matching base constructor.
 */
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [System.ServiceModel.MessageContract()]
    public class CUDMessageRequestMessage :
        Generated.CUDMessageRequestMessageGenerated
    {
        protected CUDMessageRequestMessage()
            : base()
        {
        }

        public CUDMessageRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CUDMessageRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
