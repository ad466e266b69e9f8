/*
 * Public envelope-submission request type. It adds only constructors that forward an
 * IRequestCaller or RequestMessageInfo to the base, and keeps the parameterless constructor
 * protected.
 */
using Fenlalio.Receiver.Services.Contracts.Core.Generated;
using Fenlalio.CommonLibrary.SOA;
using System.Data.SqlClient;
using System.ServiceModel;

namespace Fenlalio.Receiver.Services.Contracts.Core
{
    [MessageContract]
    public class SubmitFenlalioEnvelopeRequestMessage : SubmitFenlalioEnvelopeRequestMessageGenerated
    {
        protected SubmitFenlalioEnvelopeRequestMessage() { }
        
        public SubmitFenlalioEnvelopeRequestMessage(IRequestCaller reqCaller): 
                base(reqCaller)
        {
        }
        
        public SubmitFenlalioEnvelopeRequestMessage(RequestMessageInfo reqInfo): 
                base(reqInfo)
        {
        }
    }
}
