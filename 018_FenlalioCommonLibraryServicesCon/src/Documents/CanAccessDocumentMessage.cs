/*
 * Declares the request and response message contracts for the document access check. All body
 * members come from the Generated base classes, and these classes only add constructors that
 * forward to them.
 */
using System.ServiceModel;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;


namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [System.ServiceModel.MessageContract]
    public class CanAccessDocumentRequestMessage : CanAccessDocumentRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must build a request from a caller or from message info.
        /// </summary>
        protected CanAccessDocumentRequestMessage()
        {
        }
        public CanAccessDocumentRequestMessage(IRequestCaller reqCaller)
        : base(reqCaller)
        {
        }
        public CanAccessDocumentRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
    [System.ServiceModel.MessageContract]
    public class CanAccessDocumentResponseMessage : CanAccessDocumentResponseMessageGenerated
    {
        public CanAccessDocumentResponseMessage()
        {
        }
    }
}
