/*
 * Names the create contract MessageCreate; all members come from the generated base.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [DataContract(Name = "MessageCreate", Namespace = "http://www.alnedex.pt/commonlibrary/Messages")]
    [Serializable]
    public class MessageCreateDataContract : MessageCreateDataContractGenerated
    {
    }
}
