using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    /// <summary>
    /// Message data transfer object class to transfer between messages
    /// </summary>
    [Serializable]
    [DataContract(Name = "Message", Namespace = "http://www.provider.example/commonlibrary/Messages")]
    public class MessageDataContract : MessageDataContractGenerated
    {
    }
}
