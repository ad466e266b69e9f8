/*
 * Request and response message contracts for creating a temporary document. The file fields and
 * the returned id are declared in the Generated bases, and these classes only forward their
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
    public class CreateTempDocumentRequestMessage : CreateTempDocumentRequestMessageGenerated
    {
        protected CreateTempDocumentRequestMessage()
        {
        }
        public CreateTempDocumentRequestMessage(IRequestCaller reqCaller)
        : base(reqCaller)
        {
        }
        public CreateTempDocumentRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

    }
    [System.ServiceModel.MessageContract]
    public class CreateTempDocumentResponseMessage : CreateTempDocumentResponseMessageGenerated
    {
        /// <summary>
        /// Public, so service code can create the response and set DocumentID before returning it.
        /// </summary>
        public CreateTempDocumentResponseMessage()
        {
        }
    }
    
}
