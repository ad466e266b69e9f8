/*
 * Public single-cache full-detail request type whose three constructors forward unchanged to the
 * generated base. The parameterless one stays protected, so callers must supply a request caller
 * or request info.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

    [MessageContractAttribute()]
    public class SingleCacheFullDetailRequestMessage : SingleCacheFullDetailRequestMessageGenerated
    {
        
        protected SingleCacheFullDetailRequestMessage():base()
        {
        }
        
        public SingleCacheFullDetailRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller):base(reqCaller)
        {
        }
        
        public SingleCacheFullDetailRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo):base(reqInfo)
        {
        }
    }
}
