/*
 * Response message whose QueryResult body member, holding the count result, is inherited unchanged
 * from its base class.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [System.ServiceModel.MessageContract()]
    public class CountMessagesReceivedByBuyerPPIResponseMessage :
        Generated.CountMessagesReceivedByBuyerPPIResponseMessageGenerated
    {
    }
}
