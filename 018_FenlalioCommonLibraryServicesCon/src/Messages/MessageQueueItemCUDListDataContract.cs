using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    /// <summary>
    /// A list of MessageQueueItemCreateDataContract and MessageQueueItemUpdateDataContract. Used to Create, Update and Delete MessageQueueItem entities in one request.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.provider.example/commonlibrary/Messages")]
    public class MessageQueueItemCUDListDataContract : CUDListDataContract<MessageQueueItemCreateDataContract, MessageQueueItemUpdateDataContract>
    {
    }

}
