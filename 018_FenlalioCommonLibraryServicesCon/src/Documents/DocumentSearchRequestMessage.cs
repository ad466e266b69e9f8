/*
 * Request type for document search. It only forwards its three constructors to the generated base,
 * which holds the query parameters.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.ServiceModel;
    
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract()]
    public class DocumentSearchRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentSearchRequestMessageGenerated
    {
        /// <summary>
        /// This constructor is protected, so code outside the hierarchy must supply an
        /// IRequestCaller or a RequestMessageInfo to create a request.
        /// </summary>
        protected DocumentSearchRequestMessage() : 
                base()
        {
        }

        public DocumentSearchRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public DocumentSearchRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
    }
}
