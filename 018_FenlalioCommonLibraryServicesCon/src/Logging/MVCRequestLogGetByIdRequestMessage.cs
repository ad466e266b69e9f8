/*
 * Concrete get-by-id request message with no members of its own. Constructors are not inherited in
 * C#, so all three are redeclared and each passes its argument straight to the base. The
 * parameterless constructor remains protected, so outside code must supply an IRequestCaller or a
 * RequestMessageInfo.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class MVCRequestLogGetByIdRequestMessage : MVCRequestLogGetByIdRequestMessageGenerated
    {
        
        protected MVCRequestLogGetByIdRequestMessage() : 
                base()
        {
        }
        
        public MVCRequestLogGetByIdRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public MVCRequestLogGetByIdRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
