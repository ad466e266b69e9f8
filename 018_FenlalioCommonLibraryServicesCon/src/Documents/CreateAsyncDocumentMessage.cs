/*
 * Request and response message contracts for asynchronous document creation. The file details and
 * the returned document are declared in the Generated bases, and these classes only forward their
 * constructors.
 */
using System.ServiceModel;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;


namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [System.ServiceModel.MessageContract]
    public class CreateAsyncDocumentRequestMessage : CreateAsyncDocumentRequestMessageGenerated
    {
        protected CreateAsyncDocumentRequestMessage()
        {
        }
        public CreateAsyncDocumentRequestMessage(IRequestCaller reqCaller)
        : base(reqCaller)
        {
        }
        public CreateAsyncDocumentRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
    [System.ServiceModel.MessageContract]
    public class CreateAsyncDocumentResponseMessage : CreateAsyncDocumentResponseMessageGenerated
    {
        /// <summary>
        /// Public, so service code can create the response and set its Document before returning
        /// it.
        /// </summary>
        public CreateAsyncDocumentResponseMessage()
        {
        }
    }
}
