/*
 * Wraps the inbox dashboard search as a business transaction. The caller sets
 * Input.QueryParameters, and execution hands that object whole to
 * InboxItemGenerated.Repository.InboxItemDashboardSearch. The returned CustomList of InboxItem
 * goes into a new Output. The default name is
 * "CommonLibrary.Communications.InboxItemDashboardSearch", which feeds the credit event raised by
 * CreditQueueManagement.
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

    public abstract class InboxItemDashboardSearchBusinessTransactionGenerated : 
		BusinessTransaction
    {
        
        /// <summary>
        /// Constructor for InboxItemDashboardSearchBusinessTransaction
        /// </summary>
        /// <param name="applicationInfo">ApplicationInfo</param>
        /// <param name="sessionInfo">SessionInfo</param>
        /// <param name="processInfo">ProcessInfo</param>
        public InboxItemDashboardSearchBusinessTransactionGenerated( ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : 
                base("CommonLibrary.Communications.InboxItemDashboardSearch", applicationInfo, sessionInfo, processInfo, false)
        {
			// SetEventInfo runs here with the name and billing flag already passed to
			// BusinessTransaction.
			SetEventInfo();
        }

        /// <summary>
        /// Constructor for InboxItemDashboardSearchBusinessTransaction
        /// </summary>
        /// <param name="btName">BusinessTransaction name</param>
        /// <param name="applicationInfo">ApplicationInfo</param>
        /// <param name="sessionInfo">SessionInfo</param>
        /// <param name="processInfo">ProcessInfo</param>
        /// <param name="isBillable">Boolean value that identifies if this transaction is billable or not</param>
        public InboxItemDashboardSearchBusinessTransactionGenerated(
            string btName, 
            ApplicationInfo applicationInfo, 
            SessionInfo sessionInfo, 
            ProcessInfo processInfo, 
            bool isBillable) : 
                base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
        #region Properties

        /// <summary>
        /// Must be set before execution; if it is left null, reading QueryParameters throws
        /// NullReferenceException.
        /// </summary>
        public InboxItemDashboardSearchBusinessTransactionInput Input { get; set; }
        public InboxItemDashboardSearchBusinessTransactionOuput Output { get; set; }

        #endregion // Properties

        #region Overrided Methods
        /// <summary>
        /// No filtering or validation happens here. Whatever QueryParameters holds, including null,
        /// is what the repository receives.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Assigning Output first means a failed query leaves a fresh Output with a null
            // QueryResult rather than the previous run's result.
            Output = new InboxItemDashboardSearchBusinessTransactionOuput();
			Output.QueryResult = InboxItemGenerated.Repository
				.InboxItemDashboardSearch(
				Input.QueryParameters);
		}
		#endregion // Overrided Methods

        #region Methods
        protected override void CreditQueueManagement()
		{
			// The detail argument falls back to UniqueId.ToString() when CreditInfoDetail is null,
			// empty or whitespace; for example, "   " yields the unique id. The event name is Name
			// with "Event" appended.
			Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}

		#endregion // Methods
    }
    #pragma warning restore 1591
}
