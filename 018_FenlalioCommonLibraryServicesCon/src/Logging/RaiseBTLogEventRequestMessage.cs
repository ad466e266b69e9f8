/*
 * Public request message for raising BT log events. It forwards each constructor to the generated
 * base unchanged and keeps the parameterless one protected.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
    [MessageContract]
    public class RaiseBTLogEventRequestMessage : Generated.RaiseBTLogEventRequestMessageGenerated
    {
        protected RaiseBTLogEventRequestMessage() { }
        public RaiseBTLogEventRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public RaiseBTLogEventRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
