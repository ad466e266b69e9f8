/*
 * Loads all outbox items, with no filter, into a list on Output. Input only holds the audit-fields
 * flag, which ExecuteInternal passes to the repository's GetAll before storing the list in a newly
 * created Output. CreditQueueManagement then records a credit event tied to the transaction name.
 * Input must be set beforehand.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Communications;
using System.Data.Common;
using Entities = Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public abstract class OutboxItemGetAllBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
#region Constructor
        /// <summary>
        /// Sets the default name CommonLibrary.Communications.OutboxItemGetAll and marks it as not
        /// billable.
        /// </summary>
        public OutboxItemGetAllBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Communications.OutboxItemGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        
        public OutboxItemGetAllBusinessTransactionGenerated(string btName, 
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
        /// <summary>
        /// Stays null until the caller assigns it.
        /// </summary>
        public OutboxItemGetAllBusinessTransactionInput Input { get; set; }
#endregion

#region Out
        public OutboxItemGetAllBusinessTransactionOuput Output { get; set; }
#endregion

#endregion

#region ExecuteInternal
        protected override void ExecuteInternal()
        {
            // Replaced on each run, so the previous Output object is not reused.
            Output = new OutboxItemGetAllBusinessTransactionOuput();
            // A null Input throws NullReferenceException here.
            Output.QueryResult = OutboxItemGenerated.Repository.GetAll(Input.GetAuditFields);

        }
#endregion

        #region CreditManagement
        protected override void CreditQueueManagement()
        {
            // Under the default name, the event name is
            // CommonLibrary.Communications.OutboxItemGetAllEvent. A blank CreditInfoDetail is
            // replaced with UniqueId as a string.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),
                GetCompanyCode(), GetUserCode(), Name + "Event", Name,
                string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
        #endregion
    }
}
