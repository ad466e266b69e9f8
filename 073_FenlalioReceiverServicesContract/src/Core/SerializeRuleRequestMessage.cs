/*
 * Public serialize-rule request type. It adds no members, forwards each constructor to the base
 * class and keeps the parameterless constructor protected, so outside code must pass a caller or
 * request info.
 */
using Fenlalio.Receiver.Services.Contracts.Core.Generated;
using Fenlalio.CommonLibrary.SOA;
using System.Data.SqlClient;
using System.ServiceModel;

namespace Fenlalio.Receiver.Services.Contracts.Core
{
    [MessageContract]
    public class SerializeRuleRequestMessage : SerializeRuleRequestMessageGenerated
    {
        protected SerializeRuleRequestMessage() { }
        
        public SerializeRuleRequestMessage(IRequestCaller reqCaller): 
                base(reqCaller)
        {
        }
        
        public SerializeRuleRequestMessage(RequestMessageInfo reqInfo): 
                base(reqInfo)
        {
        }
    }
}
