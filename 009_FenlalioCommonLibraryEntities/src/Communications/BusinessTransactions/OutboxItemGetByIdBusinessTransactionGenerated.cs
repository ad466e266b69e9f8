/*
 * Fetches one outbox item by its long id. ExecuteInternal takes the id and audit-fields flag from
 * Input, calls the outbox repository's GetById and puts the result into a newly created Output.
 * CreditQueueManagement reports the run as a credit event. Input has to be assigned before
 * execution, or the read throws.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Communications;
using System.Data.Common;
using Entities = Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public abstract class OutboxItemGetByIdBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
#region Constructor
        /// <summary>
        /// Sets the default name CommonLibrary.Communications.OutboxItemGetById and marks it as not
        /// billable.
        /// </summary>
        public OutboxItemGetByIdBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Communications.OutboxItemGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        
        public OutboxItemGetByIdBusinessTransactionGenerated(string btName, 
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
        public OutboxItemGetByIdBusinessTransactionInput Input { get; set; }
#endregion

#region Out
        public OutboxItemGetByIdBusinessTransactionOuput Output { get; set; }
#endregion

#endregion

#region ExecuteInternal
        protected override void ExecuteInternal()
        {
            // Each run creates a new Output, so the previous Output object is not reused.
            Output = new OutboxItemGetByIdBusinessTransactionOuput();
            // Any long id, including zero, is passed through without checks.
            Output.QueryResult = OutboxItemGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);

        }
#endregion

        #region CreditManagement
        protected override void CreditQueueManagement()
        {
            // The event name is Name with Event appended. CreditInfoDetail is used only when it
            // has non-whitespace text; otherwise UniqueId is used as a string.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),
                GetCompanyCode(), GetUserCode(), Name + "Event", Name,
                string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
        #endregion
    }
}
