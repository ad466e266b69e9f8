/*
 * Public procedure-rules request type. Its constructors forward to the base unchanged, and the
 * protected parameterless one means outside code must pass a caller or request info.
 */
using Fenlalio.Receiver.Services.Contracts.Core.Generated;
using Fenlalio.CommonLibrary.SOA;
using System.Data.SqlClient;
using System.ServiceModel;

namespace Fenlalio.Receiver.Services.Contracts.Core
{
    [MessageContract]
    public class SubmitProcedureRulesRequestMessage : SubmitProcedureRulesRequestMessageGenerated
    {
        protected SubmitProcedureRulesRequestMessage() { }
        
        public SubmitProcedureRulesRequestMessage(IRequestCaller reqCaller): 
                base(reqCaller)
        {
        }
        
        public SubmitProcedureRulesRequestMessage(RequestMessageInfo reqInfo): 
                base(reqInfo)
        {
        }
    }
}
