using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    /// <summary>
    /// Data transfer object class to transfer as update requests to MessageQuestion.Update() 
    /// </summary>
    [Serializable]
    [DataContract(Name = "MessageQuestionUpdate", Namespace = "http://www.provider.example/commonlibrary/Messages")]
    public class MessageQuestionUpdateDataContract : MessageQuestionUpdateDataContractGenerated
    {
    }
}
