/*
 * Public response type for the received-date query; it adds nothing and exposes a public
 * parameterless constructor that forwards to the base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [MessageContract()]
    public partial class GetLastMessageReceivedDateTimeByBuyerPPIResponseMessage : GetLastMessageReceivedDateTimeByBuyerPPIResponseMessageGenerated
    {

        public GetLastMessageReceivedDateTimeByBuyerPPIResponseMessage()
                    : base()
        { }


    }
}
