/*
 * Public country-XML request type. Each constructor passes its argument straight to the base, and
 * the parameterless one stays protected so callers must supply a caller or request info.
 */
using Fenlalio.Receiver.Services.Contracts.Core.Generated;
using Fenlalio.CommonLibrary.SOA;
using System.Data.SqlClient;
using System.ServiceModel;

namespace Fenlalio.Receiver.Services.Contracts.Core
{
    [MessageContract]
    public class SubmitCountryXMLRequestMessage : SubmitCountryXMLRequestMessageGenerated
    {
        protected SubmitCountryXMLRequestMessage() { }
        
        public SubmitCountryXMLRequestMessage(IRequestCaller reqCaller): 
                base(reqCaller)
        {
        }
        
        public SubmitCountryXMLRequestMessage(RequestMessageInfo reqInfo): 
                base(reqInfo)
        {
        }
    }
}
