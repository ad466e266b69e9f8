/*
 * Concrete indexed search row contract, named MessageTemplateIndexedSearchQueryResultSet on the
 * wire. It adds no members, and the indexed search response's list is typed to this class rather
 * than to its base.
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

    [System.Runtime.Serialization.DataContractAttribute(Name="MessageTemplateIndexedSearchQueryResultSet", Namespace="http://www.alnedex.pt/commonlibrary/Messages")]
    [System.SerializableAttribute()]
    public partial class MessageTemplateIndexedSearchQueryResultSetDataContract : MessageTemplateIndexedSearchQueryResultSetDataContractGenerated
    {
        public MessageTemplateIndexedSearchQueryResultSetDataContract()
        {
        }
    }
}
