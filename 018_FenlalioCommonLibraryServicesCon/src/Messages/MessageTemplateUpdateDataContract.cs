/*
 * Gives the message-template update contract its usable type and its wire name.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;

    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    
    
    /// <summary>
    /// Name sets the data contract name MessageTemplateUpdate for this subclass; its base class
    /// keeps its own class-derived contract name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MessageTemplateUpdate", Namespace="http://contracts.example/commonlibrary/Messages")]
    public class MessageTemplateUpdateDataContract : MessageTemplateUpdateDataContractGenerated
    {
    }
}
