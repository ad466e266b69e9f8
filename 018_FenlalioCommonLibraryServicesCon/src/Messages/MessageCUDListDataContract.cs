using System;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    /// <summary>
    /// A list of MessageCreateDataContract and MessageUpdateDataContract. Used to Create, Update and Delete Message entities in one request.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.provider.example/commonlibrary/Messages")]
    public class MessageCUDListDataContract : CUDListDataContract<MessageCreateDataContract, MessageUpdateDataContract>
    {
    }

}
