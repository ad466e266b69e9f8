/*
 * Public request type for the sent-date query that only forwards its three constructors to the
 * base; the protected parameterless one forces outside callers to pass an IRequestCaller or a
 * RequestMessageInfo.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [MessageContract()]
    public partial class GetLastMessageSentDateTimeByBuyerPPIRequestMessage : GetLastMessageSentDateTimeByBuyerPPIRequestMessageGenerated
    {


        protected GetLastMessageSentDateTimeByBuyerPPIRequestMessage() : base() { }

        public GetLastMessageSentDateTimeByBuyerPPIRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public GetLastMessageSentDateTimeByBuyerPPIRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }






    }
}
