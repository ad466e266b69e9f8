/*
 * Request and response message contracts for adding a tag to documents. Tag and result members
 * live in the Generated bases, and these classes add only constructors that forward to them.
 */
using System.ServiceModel;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;


namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [System.ServiceModel.MessageContract]
    public class CreateDocumentTagRequestMessage : CreateDocumentTagRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must build the request from a caller or from message info.
        /// </summary>
        protected CreateDocumentTagRequestMessage()
        {
        }
        public CreateDocumentTagRequestMessage(IRequestCaller reqCaller)
        : base(reqCaller)
        {
        }
        public CreateDocumentTagRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

    }
    [System.ServiceModel.MessageContract]
    public class CreateDocumentTagResponseMessage : CreateDocumentTagResponseMessageGenerated
    {
        public CreateDocumentTagResponseMessage()
        {
        }
    }
}
