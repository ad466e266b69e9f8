/*
 * Concrete message template data contract with no members of its own. The DataContract name
 * MessageTemplate replaces the class name on the wire, and the inherited members are still written
 * after those of EntityDataContract.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System;
    using System.Web.Services;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.ServiceModel.Channels;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [System.Runtime.Serialization.DataContractAttribute(Name="MessageTemplate", Namespace="http://www.alnedex.pt/commonlibrary/Messages")]
    [System.SerializableAttribute()]
    public partial class MessageTemplateDataContract : MessageTemplateDataContractGenerated
    {
        public MessageTemplateDataContract()
        {
        }
    }
}
