using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    /// <summary>
    /// A list of MessageQuestionCreateDataContract and MessageQuestionUpdateDataContract. Used to Create, Update and Delete MessageQuestion entities in one request.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.provider.example/commonlibrary/Messages")]
    public class MessageQuestionCUDListDataContract : CUDListDataContract<MessageQuestionCreateDataContract, MessageQuestionUpdateDataContract>
    {
    }

}
