using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    /// <summary>
    /// Data transfer object class to transfer as requests to MessageQuestion.Create()
    /// </summary>
    [Serializable]
    [DataContract(Name = "MessageQuestionCreate", Namespace = "http://www.provider.example/commonlibrary/Messages")]
    public class MessageQuestionCreateDataContract : MessageQuestionCreateDataContractGenerated
    {
    }
}
