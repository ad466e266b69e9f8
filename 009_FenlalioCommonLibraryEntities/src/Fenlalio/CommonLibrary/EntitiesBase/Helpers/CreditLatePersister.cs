using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.LatePersist;

namespace Fenlalio.CommonLibrary.EntitiesBase.Helpers
{
    /// <summary>
    /// Keeps credit queue entries as late persist files in the "Credit" queue, so that their
    /// point activity details are written later (EventCreditManagementHelper.EnterPointActivityDetails)
    /// by whoever processes that queue, e.g. LatePersister.ProcessAll&lt;CreditQueueEntry&gt;.
    /// </summary>
    public static class CreditLatePersister
    {
        public const string QueueName = "Credit";

        private static readonly LatePersister persister = new LatePersister();

        /// <summary>
        /// Writes the entry as one late persist file of the credit queue.
        /// </summary>
        public static void Add(CreditQueueEntry entry)
        {
            persister.Add(entry, QueueName, null, null);
        }
    }
}
