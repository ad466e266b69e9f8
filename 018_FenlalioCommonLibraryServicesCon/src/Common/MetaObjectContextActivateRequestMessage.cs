/*
 * Concrete request message carrying MetaObjectContextsToActivate, the single body member inherited
 * from its generated base. Its three constructors only forward to the matching base constructors.
 * The parameterless one stays protected, so outside code must supply a caller or request info.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary;
    
    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class MetaObjectContextActivateRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.MetaObjectContextActivateRequestMessageGenerated
    {
        protected MetaObjectContextActivateRequestMessage()
        {
        }
        
        public MetaObjectContextActivateRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public MetaObjectContextActivateRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
