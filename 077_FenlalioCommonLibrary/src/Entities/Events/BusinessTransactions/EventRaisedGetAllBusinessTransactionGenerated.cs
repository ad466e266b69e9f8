/*
 * Base transaction that reads every EventRaised row. ExecuteInternal passes the Input's
 * GetAuditFields flag to EventRaisedGenerated.Repository.GetAll, which chooses the stored
 * procedure, and stores the resulting list in Output. Input must be set before execution, because
 * it is used without a null check.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.Entities.Events;

namespace Fenlalio.CommonLibrary.Entities.Events.BusinessTransactions
{
    /// <summary>
    /// Base business transaction that returns all EventRaised entities.
    /// </summary>
    public abstract class EventRaisedGetAllBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {

        /// <summary>
        /// Fixes the name "CommonLibrary.Events.EventRaisedGetAll" and marks the transaction
        /// non-billable.
        /// </summary>
        public EventRaisedGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Events.EventRaisedGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
			SetEventInfo();
        }
		
        /// <summary>
        /// Lets a caller choose the transaction name and billing flag.
        /// </summary>
        public EventRaisedGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }

		/// <summary>
		/// Must be assigned before execution, because ExecuteInternal reads GetAuditFields from it.
		/// </summary>
		public EventRaisedGetAllBusinessTransactionInput Input
		{
			get;
			set;
		}
		
        /// <summary>
        /// Returns the output of the transaction
        /// </summary>
		public EventRaisedGetAllBusinessTransactionOuput Output{get;set;}

        /// <summary>
        /// Executes the transaction
        /// </summary>
		protected override void ExecuteInternal()
		{
			// A new output object is created on every run, so any earlier Output instance is not
			// reused.
			this.Output = new EventRaisedGetAllBusinessTransactionOuput();
			// Only true loads audit fields. A null or false flag selects the procedure without
			// audit fields, and caches are not bypassed.
			this.Output.QueryResult = EventRaisedGenerated.Repository.GetAll(Input.GetAuditFields);
		}
	}
}
