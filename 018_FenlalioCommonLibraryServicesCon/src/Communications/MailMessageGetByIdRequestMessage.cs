/*
 * Concrete single-message request: its three constructors forward directly to
 * MailMessageGetByIdRequestMessageGenerated, keeping the parameterless one protected so callers
 * must supply a caller or request information.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    [System.ServiceModel.MessageContractAttribute()]
    public class MailMessageGetByIdRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.MailMessageGetByIdRequestMessageGenerated
    {
        protected MailMessageGetByIdRequestMessage() : 
                base()
        {
        }
        
        public MailMessageGetByIdRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public MailMessageGetByIdRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
