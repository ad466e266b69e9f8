namespace Fenlalio.Receiver.Services.Implementation.Documents
{
    /// <summary>
    /// Adds no members; all behaviour is inherited from DocumentsServiceGenerated.
    /// </summary>
    public class DocumentsService : DocumentsServiceGenerated
    {
        /// <summary>
        /// Public parameterless constructor lets the service host create instances.
        /// </summary>
        public DocumentsService()
            : base()
        {
        }
    }
}
