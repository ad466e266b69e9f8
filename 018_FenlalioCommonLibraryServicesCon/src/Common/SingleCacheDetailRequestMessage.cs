/*
 * Public single-cache detail request type whose three constructors forward unchanged to the
 * generated base. The parameterless one stays protected, so creating an instance needs a request
 * caller or request info.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

    [MessageContractAttribute()]
    public class SingleCacheDetailRequestMessage : SingleCacheDetailRequestMessageGenerated
    {
        
        protected SingleCacheDetailRequestMessage():base()
        {
        }
        
        public SingleCacheDetailRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller):base(reqCaller)
        {
        }
        
        public SingleCacheDetailRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo):base(reqInfo)
        {
        }
    }
}
