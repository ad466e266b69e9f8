/*
 * Concrete request message for a content item by code that adds nothing. Its constructors forward
 * to the generated base, and the parameterless one stays protected, so instances need a caller or
 * request info.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [System.ServiceModel.MessageContract()]
    public class GetContentItemByCodeRequestMessage : GetContentItemByCodeRequestMessageGenerated
    {
        protected GetContentItemByCodeRequestMessage()
            :base()
        {
        }
		
        public GetContentItemByCodeRequestMessage(IRequestCaller reqCaller)
            :base(reqCaller)
        {
        }
		
        public GetContentItemByCodeRequestMessage(RequestMessageInfo reqInfo)
            :base(reqInfo)
        {
        }
    }
}
