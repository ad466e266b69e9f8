/*
 * Looks up one opportunities digest item by its long id. ExecuteInternal reads Id and the
 * audit-fields flag from Input and asks the item repository's GetById for the record. It stores
 * the record in a new Output's QueryResult, and CreditQueueManagement reports a credit event for
 * the run. Callers must assign Input before execution.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Communications;
using System.Data.Common;
using Entities = Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public abstract class OpportunitiesDigestItemGetByIdBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
#region Constructor
        /// <summary>
        /// Sets the default name CommonLibrary.Communications.OpportunitiesDigestItemGetById and
        /// marks it as not billable.
        /// </summary>
        public OpportunitiesDigestItemGetByIdBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Communications.OpportunitiesDigestItemGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        
        public OpportunitiesDigestItemGetByIdBusinessTransactionGenerated(string btName, 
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
        /// Has no default value, so it stays null until the caller sets it.
        /// </summary>
        public OpportunitiesDigestItemGetByIdBusinessTransactionInput Input { get; set; }
#endregion

#region Out
        public OpportunitiesDigestItemGetByIdBusinessTransactionOuput Output { get; set; }
#endregion

#endregion

#region ExecuteInternal
        protected override void ExecuteInternal()
        {
            // Each run creates a new Output, so the previous Output object is not reused.
            Output = new OpportunitiesDigestItemGetByIdBusinessTransactionOuput();
            // An Id of 0, or any other long, is passed through without a range check.
            Output.QueryResult = OpportunitiesDigestItemGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);

        }
#endregion

        #region CreditManagement
        protected override void CreditQueueManagement()
        {
            // The credit detail is CreditInfoDetail when it has non-whitespace text; otherwise it
            // is UniqueId converted to a string. The event name is Name with Event appended.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),
                GetCompanyCode(), GetUserCode(), Name + "Event", Name,
                string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
        #endregion
    }
}
