/*
 * Names the update contract MessageBoxUpdate; all members come from the generated base.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    [DataContract(Name = "MessageBoxUpdate", Namespace = "http://www.alnedex.pt/commonlibrary/Messages")]
    [Serializable]
    public class MessageBoxUpdateDataContract : MessageBoxUpdateDataContractGenerated
    {
    }
}
