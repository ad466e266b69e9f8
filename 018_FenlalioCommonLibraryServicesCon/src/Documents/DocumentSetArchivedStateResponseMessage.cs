/*
 * Response type for the archived-state operation. Its generated base carries the returned document
 * list, and this class adds nothing to it.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.ServiceModel;
    
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract()]
    public class DocumentSetArchivedStateResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentSetArchivedStateResponseMessageGenerated
    {
        public DocumentSetArchivedStateResponseMessage() : 
                base()
        {
        }
    }
}
