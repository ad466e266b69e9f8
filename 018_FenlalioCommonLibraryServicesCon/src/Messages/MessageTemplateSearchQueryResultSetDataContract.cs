/*
 * Concrete plain search row contract with the data contract name
 * MessageTemplateSearchQueryResultSet. It inherits all six required members from its base and,
 * unlike the indexed row, has no activation state.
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
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;

    [System.Runtime.Serialization.DataContractAttribute(Name="MessageTemplateSearchQueryResultSet", Namespace="http://www.alnedex.pt/commonlibrary/Messages")]
    [System.SerializableAttribute()]
    public partial class MessageTemplateSearchQueryResultSetDataContract : MessageTemplateSearchQueryResultSetDataContractGenerated
    {
        public MessageTemplateSearchQueryResultSetDataContract()
        {
        }
    }
}
