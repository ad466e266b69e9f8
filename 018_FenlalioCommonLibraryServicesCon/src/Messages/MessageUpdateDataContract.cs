/*
 * Gives the message update contract its usable type and its wire name.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;

    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    
    
    /// <summary>
    /// Name makes the contract appear as MessageUpdate instead of this class name; all members
    /// still come from the base class.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MessageUpdate", Namespace="http://contracts.example/commonlibrary/Messages")]
    public class MessageUpdateDataContract : MessageUpdateDataContractGenerated
    {
    }
}
