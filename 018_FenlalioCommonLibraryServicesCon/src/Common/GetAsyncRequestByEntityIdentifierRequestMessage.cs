/*
 * Concrete request message that adds no members to its generated base. Its three constructors
 * mirror the base ones and pass their arguments straight through. The parameterless one stays
 * protected, so callers must supply a caller or request info.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [System.ServiceModel.MessageContract()]
    public class GetAsyncRequestByEntityIdentifierRequestMessage : GetAsyncRequestByEntityIdentifierRequestMessageGenerated
    {
        protected GetAsyncRequestByEntityIdentifierRequestMessage()
            :base()
        {
        }
		
        public GetAsyncRequestByEntityIdentifierRequestMessage(IRequestCaller reqCaller)
            :base(reqCaller)
        {
        }
		
        public GetAsyncRequestByEntityIdentifierRequestMessage(RequestMessageInfo reqInfo)
            :base(reqInfo)
        {
        }
    }
}
