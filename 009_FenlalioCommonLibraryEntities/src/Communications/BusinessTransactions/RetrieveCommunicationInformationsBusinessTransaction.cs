/*
 * Runs a combined inbox and outbox search and returns both result lists. Unlike its siblings, this
 * class supplies ExecuteInternal itself. Its generated base only carries Input, Output and the
 * credit event.
 */
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    /// <summary>
	/// <para>Business Transaction RetrieveCommunicationInformations. </para>
	/// </summary>
	public class RetrieveCommunicationInformationsBusinessTransaction : RetrieveCommunicationInformationsBusinessTransactionGenerated
	{
        public RetrieveCommunicationInformationsBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Reuses the enclosing transaction's context, so parent must not be null.
        /// </summary>
        public RetrieveCommunicationInformationsBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public RetrieveCommunicationInformationsBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Input must be set before execution, or reading its search parameters throws
        /// NullReferenceException.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Each run replaces any earlier Output. The inbox search runs first, so if it throws,
            // Output exists with both lists still null.
            Output = new RetrieveCommunicationInformationsBusinessTransactionOuput();
            
            //inbox
            Output.Inbox = InboxItemGenerated.Repository.InboxItemSearch(Input.InboxSearchParameters);

            //outbox
            Output.Outbox = OutboxItemGenerated.Repository.OutboxItemSearch(Input.OutboxSearchParameters);

        }

    }
}
