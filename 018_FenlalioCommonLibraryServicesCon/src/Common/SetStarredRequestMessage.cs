/*
 * Public set-starred request type that forwards each of the three generated constructors to its
 * base unchanged. The parameterless one stays protected, so callers must give a request caller or
 * request info.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

    [MessageContractAttribute()]
    public class SetStarredRequestMessage : SetStarredRequestMessageGenerated
    {
        
        protected SetStarredRequestMessage():base()
        {
        }
        
        public SetStarredRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller):base(reqCaller)
        {
        }
        
        public SetStarredRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo):base(reqInfo)
        {
        }
    }
}
