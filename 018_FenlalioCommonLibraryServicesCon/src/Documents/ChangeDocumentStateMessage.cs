/*
 * Request and response message contracts for changing a document's state. They add nothing beyond
 * constructors that pass straight to the Generated base classes, which hold every body member.
 */
using System.ServiceModel;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;


namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [System.ServiceModel.MessageContract]
    public class ChangeDocumentStateRequestMessage : ChangeDocumentStateRequestMessageGenerated
    {
        protected ChangeDocumentStateRequestMessage()
        {
        }
        public ChangeDocumentStateRequestMessage(IRequestCaller reqCaller)
        : base(reqCaller)
        {
        }
        public ChangeDocumentStateRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

    }
    [System.ServiceModel.MessageContract]
    public class ChangeDocumentStateResponseMessage : ChangeDocumentStateResponseMessageGenerated
    {
        /// <summary>
        /// Public, unlike the request's parameterless constructor, so service code can create the
        /// response directly and then fill it.
        /// </summary>
        public ChangeDocumentStateResponseMessage()
        {
        }
    }
    
}
