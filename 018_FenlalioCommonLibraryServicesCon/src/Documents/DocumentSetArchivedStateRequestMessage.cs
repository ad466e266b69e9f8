/*
 * Request type for the archived-state operation. Each constructor forwards to the generated base,
 * which holds the document ids and the audit-fields flag.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.ServiceModel;
    
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract()]
    public class DocumentSetArchivedStateRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentSetArchivedStateRequestMessageGenerated
    {
        /// <summary>
        /// This constructor is protected, so code outside the class hierarchy must pass an
        /// IRequestCaller or a RequestMessageInfo when building the request.
        /// </summary>
        protected DocumentSetArchivedStateRequestMessage() : 
                base()
        {
        }

        public DocumentSetArchivedStateRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public DocumentSetArchivedStateRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
    }
}
