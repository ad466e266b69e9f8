// Stand-in for the AlneDex Marketplace entities helper that part 034 (document receiver consumer
// agent) uses to turn a received document submission into the document to store. Only the members
// this project calls.
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;

namespace AlneDex.Entities.Marketplace.Helpers
{
    public static class EntitiesHelper
    {
        /// <summary>The document carried by the submission, with its file and signatures.</summary>
        public static Document TransformDocumentReceiver(DocumentReceiver received)
        {
            return received.Document;
        }
    }
}
