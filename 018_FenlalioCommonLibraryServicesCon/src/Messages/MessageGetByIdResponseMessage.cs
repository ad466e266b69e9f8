using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    /// <summary>
    /// Result message object to transfer when a result for MessageGetById is made.
    /// </summary>
    [MessageContract]
    public class MessageGetByIdResponseMessage : MessageGetByIdResponseMessageGenerated
    {

    }
}
