/*
 * Concrete indexed search request message contract; each of its three constructors forwards to the
 * base constructor with the same signature, and the protected one cannot be reached from outside
 * the class hierarchy.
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
    public partial class MessageTemplateIndexedSearchRequestMessage : MessageTemplateIndexedSearchRequestMessageGenerated
    {
        protected MessageTemplateIndexedSearchRequestMessage() : 
                base()
        {
        }

        /// <summary>
        /// Neither public constructor sets the inherited QueryParameters body part, so it stays
        /// null until assigned.
        /// </summary>
        public MessageTemplateIndexedSearchRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public MessageTemplateIndexedSearchRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
