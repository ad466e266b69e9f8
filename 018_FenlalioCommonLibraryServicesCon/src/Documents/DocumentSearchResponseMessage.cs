/*
 * Response type for document search. The generated base holds the result list, and this class adds
 * only a public parameterless constructor.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.ServiceModel;
    
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract()]
    public class DocumentSearchResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentSearchResponseMessageGenerated
    {
        public DocumentSearchResponseMessage() : 
                base()
        {
        }
    }
}
