/*
 * Concrete get-by-id response message contract; it inherits the QueryResult body part and declares
 * only a public parameterless constructor.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System.Web.Services;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.ServiceModel.Channels;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;

    [MessageContract()]
    public partial class MessageTemplateGetByIdResponseMessage : MessageTemplateGetByIdResponseMessageGenerated
    {
        public MessageTemplateGetByIdResponseMessage()
        {
        }
    }
}
