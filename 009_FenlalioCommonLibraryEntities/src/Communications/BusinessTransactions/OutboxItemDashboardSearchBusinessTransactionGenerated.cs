/*
 * Runs the outbox-item dashboard search and returns the matching items as a list. Input carries a
 * single query-parameters object instead of an id or audit flag, and ExecuteInternal hands it
 * unchanged to the repository's OutboxItemDashboardSearch. Afterwards, CreditQueueManagement
 * reports a credit event named after the transaction. Input must be assigned first.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Communications;
using System.Data.Common;
using Entities = Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public abstract class OutboxItemDashboardSearchBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
#region Constructor
        /// <summary>
        /// Sets the default name CommonLibrary.Communications.OutboxItemDashboardSearch and marks
        /// it as not billable.
        /// </summary>
        public OutboxItemDashboardSearchBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Communications.OutboxItemDashboardSearch", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        
        public OutboxItemDashboardSearchBusinessTransactionGenerated(string btName, 
            Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo,
            bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
#endregion

#region Properties

#region In
        public OutboxItemDashboardSearchBusinessTransactionInput Input { get; set; }
#endregion

#region Out
        public OutboxItemDashboardSearchBusinessTransactionOuput Output { get; set; }
#endregion

#endregion

#region ExecuteInternal
        protected override void ExecuteInternal()
        {
            // Each run creates a new Output, so the previous Output object is not reused.
            Output = new OutboxItemDashboardSearchBusinessTransactionOuput();
            // A null Input throws NullReferenceException here. A null QueryParameters is passed on
            // to the repository as is.
            Output.QueryResult = OutboxItemGenerated.Repository.OutboxItemDashboardSearch(Input.QueryParameters);

        }
#endregion

        #region CreditManagement
        protected override void CreditQueueManagement()
        {
            // Falls back to UniqueId when CreditInfoDetail is blank. Under the default name, the
            // event is CommonLibrary.Communications.OutboxItemDashboardSearchEvent.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),
                GetCompanyCode(), GetUserCode(), Name + "Event", Name,
                string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
        #endregion
    }
}
