namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    /// <summary>
    /// Adds no members, so all document operations come from DocumentsServiceGenerated.
    /// </summary>
    public class DocumentsService : DocumentsServiceGenerated
    {
        /// <summary>
        /// constructor
        /// </summary>
        public DocumentsService()
            : base()
        {

        }
    }
}
