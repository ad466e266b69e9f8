/*
 * Calls InboxItemGenerated.Repository.InboxItemGetFirstItemToRead with only the audit-fields flag
 * from Input; no company, user or filter value is passed from here. The result is typed as a
 * CustomList of InboxItem, not a single item, and is stored in a new Output on every run.
 * CreditQueueManagement reports the run through EventCreditManagementHelper.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using System;
using System.Data.Common;
using System.Xml;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    #pragma warning disable 1591

    public abstract class InboxItemGetFirstItemToReadBusinessTransactionGenerated : 
		BusinessTransaction
    {
        
        /// <summary>
        /// Constructor for InboxItemGetFirstItemToReadBusinessTransaction
        /// </summary>
        /// <param name="applicationInfo">ApplicationInfo</param>
        /// <param name="sessionInfo">SessionInfo</param>
        /// <param name="processInfo">ProcessInfo</param>
        public InboxItemGetFirstItemToReadBusinessTransactionGenerated( ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : 
                base("CommonLibrary.Communications.InboxItemGetFirstItemToRead", applicationInfo, sessionInfo, processInfo, false)
        {
			// The base has already received the fixed name and false for billing when this runs.
			SetEventInfo();
        }

        /// <summary>
        /// Constructor for InboxItemGetFirstItemToReadBusinessTransaction
        /// </summary>
        /// <param name="btName">BusinessTransaction name</param>
        /// <param name="applicationInfo">ApplicationInfo</param>
        /// <param name="sessionInfo">SessionInfo</param>
        /// <param name="processInfo">ProcessInfo</param>
        /// <param name="isBillable">Boolean value that identifies if this transaction is billable or not</param>
        public InboxItemGetFirstItemToReadBusinessTransactionGenerated(
            string btName, 
            ApplicationInfo applicationInfo, 
            SessionInfo sessionInfo, 
            ProcessInfo processInfo, 
            bool isBillable) : 
                base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			// The caller chooses the name and billing flag; the chosen name flows into the credit
			// event name.
			SetEventInfo();
        }
        #region Properties

        /// <summary>
        /// Input must be assigned before execution, since ExecuteInternal reads GetAuditFields from
        /// it without a null check.
        /// </summary>
        public InboxItemGetFirstItemToReadBusinessTransactionInput Input { get; set; }
        public InboxItemGetFirstItemToReadBusinessTransactionOuput Output { get; set; }

        #endregion // Properties

        #region Overrided Methods
        protected override void ExecuteInternal()
        {
            // Output is created ahead of the query, so an exception in the repository leaves a
            // fresh Output with QueryResult null.
            Output = new InboxItemGetFirstItemToReadBusinessTransactionOuput();
			Output.QueryResult = InboxItemGenerated.Repository
				.InboxItemGetFirstItemToRead(
				Input.GetAuditFields);
		}
		#endregion // Overrided Methods

        #region Methods
        protected override void CreditQueueManagement()
		{
			// For a Name of "A", the credit call gets event "AEvent" and action "A". The detail
			// falls back to UniqueId when CreditInfoDetail is null, empty or whitespace.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}

		#endregion // Methods
    }
    #pragma warning restore 1591
}
