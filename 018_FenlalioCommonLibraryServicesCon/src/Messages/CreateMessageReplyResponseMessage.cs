/*
 * Response message contract for a created reply; the identifier, box type and id members are all
 * inherited from its base.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [System.ServiceModel.MessageContract()]
    public class CreateMessageReplyResponseMessage :
        Generated.CreateMessageReplyResponseMessageGenerated
    {
    }
}
