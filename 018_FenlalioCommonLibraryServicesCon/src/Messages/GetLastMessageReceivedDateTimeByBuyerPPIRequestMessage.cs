/*
 * Public request type for the received-date query that only forwards its three constructors to the
 * base, keeping the parameterless one protected so outside callers must pass an IRequestCaller or
 * a RequestMessageInfo.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [MessageContract()]
    public partial class GetLastMessageReceivedDateTimeByBuyerPPIRequestMessage : GetLastMessageReceivedDateTimeByBuyerPPIRequestMessageGenerated
    {


        protected GetLastMessageReceivedDateTimeByBuyerPPIRequestMessage() : base() { }

        public GetLastMessageReceivedDateTimeByBuyerPPIRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public GetLastMessageReceivedDateTimeByBuyerPPIRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }






    }
}
