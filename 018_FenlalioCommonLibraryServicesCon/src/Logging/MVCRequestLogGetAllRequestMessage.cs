/*
 * Concrete get-all request message that adds no members to its base. C# does not inherit
 * constructors, so the class redeclares all three, each passing its argument unchanged to the
 * base. The parameterless constructor stays protected, which leaves IRequestCaller or
 * RequestMessageInfo as the only public ways to build an instance.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class MVCRequestLogGetAllRequestMessage : MVCRequestLogGetAllRequestMessageGenerated
    {
        
        protected MVCRequestLogGetAllRequestMessage() : 
                base()
        {
        }
        
        public MVCRequestLogGetAllRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public MVCRequestLogGetAllRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
