/*
 * Finds one outbox item by its string unique identifier rather than by numeric id. ExecuteInternal
 * reads the identifier and audit-fields flag from Input, calls the repository's
 * GetByUniqueIdentifier and stores the result in a new Output. CreditQueueManagement then reports
 * a credit event named after the transaction. Input must be set first.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Communications;
using System.Data.Common;
using Entities = Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public abstract class OutboxItemGetByUniqueIdentifierBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
#region Constructor
        /// <summary>
        /// Sets the default name CommonLibrary.Communications.OutboxItemGetByUniqueIdentifier and
        /// marks it as not billable.
        /// </summary>
        public OutboxItemGetByUniqueIdentifierBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Communications.OutboxItemGetByUniqueIdentifier", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        
        public OutboxItemGetByUniqueIdentifierBusinessTransactionGenerated(string btName, 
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
        public OutboxItemGetByUniqueIdentifierBusinessTransactionInput Input { get; set; }
#endregion

#region Out
        public OutboxItemGetByUniqueIdentifierBusinessTransactionOuput Output { get; set; }
#endregion

#endregion

#region ExecuteInternal
        protected override void ExecuteInternal()
        {
            // Each run creates a new Output, so the previous Output object is not reused.
            Output = new OutboxItemGetByUniqueIdentifierBusinessTransactionOuput();
            // The identifier string is passed as is; nothing here trims it or rejects null or
            // empty values.
            Output.QueryResult = OutboxItemGenerated.Repository.GetByUniqueIdentifier(Input.UniqueIdentifier, Input.GetAuditFields);

        }
#endregion

        #region CreditManagement
        protected override void CreditQueueManagement()
        {
            // The credit detail is CreditInfoDetail unless that is blank, in which case UniqueId
            // is used as a string. With the default name, the event is
            // CommonLibrary.Communications.OutboxItemGetByUniqueIdentifierEvent.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),
                GetCompanyCode(), GetUserCode(), Name + "Event", Name,
                string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
        #endregion
    }
}
