/*
 * Concrete request message for a lookup by unique identifier that adds nothing to its generated
 * base. Each constructor forwards its argument unchanged. The parameterless one stays protected,
 * so instances need a caller or request info.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [System.ServiceModel.MessageContract()]
    public class GetAsyncRequestByUniqueIdentifierRequestMessage : GetAsyncRequestByUniqueIdentifierRequestMessageGenerated
    {
        protected GetAsyncRequestByUniqueIdentifierRequestMessage()
            :base()
        {
        }
		
        public GetAsyncRequestByUniqueIdentifierRequestMessage(IRequestCaller reqCaller)
            :base(reqCaller)
        {
        }
		
        public GetAsyncRequestByUniqueIdentifierRequestMessage(RequestMessageInfo reqInfo)
            :base(reqInfo)
        {
        }
    }
}
