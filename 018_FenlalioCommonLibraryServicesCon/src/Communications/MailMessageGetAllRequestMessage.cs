/*
 * Concrete list request: each of its three constructors forwards straight to the matching
 * MailMessageGetAllRequestMessageGenerated constructor, and the parameterless one stays protected,
 * so outside code must pass a caller or request info.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    [System.ServiceModel.MessageContractAttribute()]
    public class MailMessageGetAllRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.MailMessageGetAllRequestMessageGenerated
    {
        protected MailMessageGetAllRequestMessage() : 
                base()
        {
        }
        
        public MailMessageGetAllRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public MailMessageGetAllRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
