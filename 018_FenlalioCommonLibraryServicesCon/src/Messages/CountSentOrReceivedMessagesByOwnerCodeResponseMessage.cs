/*
 * Response message contract whose QueryResult, the owner-code count result set, is inherited from
 * its base class.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [System.ServiceModel.MessageContract()]
    public class CountSentOrReceivedMessagesByOwnerCodeResponseMessage :
        Generated.CountSentOrReceivedMessagesByOwnerCodeResponseMessageGenerated
    {
    }
}
