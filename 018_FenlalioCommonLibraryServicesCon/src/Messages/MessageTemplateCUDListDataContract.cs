/*
 * Data contract list type that binds CUDListDataContract to the message template create and update
 * contracts. It adds no members, so all list behaviour comes from the generic base.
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

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Messages")]
    [System.SerializableAttribute()]
    public partial class MessageTemplateCUDListDataContract : CUDListDataContract<MessageTemplateCreateDataContract, MessageTemplateUpdateDataContract>
    {
        public MessageTemplateCUDListDataContract()
        {
        }
    }
}
