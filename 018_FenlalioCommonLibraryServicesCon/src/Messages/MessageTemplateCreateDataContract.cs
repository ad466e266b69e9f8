/*
 * Concrete create contract for message templates. It inherits every member and sets the data
 * contract name to MessageTemplateCreate, so the XML type name no longer follows the class name.
 * Changing that name changes the contract that clients see.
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

    [System.Runtime.Serialization.DataContractAttribute(Name="MessageTemplateCreate", Namespace="http://www.alnedex.pt/commonlibrary/Messages")]
    [System.SerializableAttribute()]
    public partial class MessageTemplateCreateDataContract : MessageTemplateCreateDataContractGenerated
    {
        public MessageTemplateCreateDataContract()
        {
        }
    }
}
