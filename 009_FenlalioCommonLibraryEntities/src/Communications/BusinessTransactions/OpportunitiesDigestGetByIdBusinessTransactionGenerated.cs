/*
 * Fetches a single opportunities digest by its numeric id and stores it as the transaction's
 * output. Input carries the id and an optional audit-fields flag. ExecuteInternal builds a new
 * Output and fills QueryResult from the repository, and CreditQueueManagement reports a credit
 * event named after the transaction. Input must be assigned before execution.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Communications;
using System.Data.Common;
using Entities = Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public abstract class OpportunitiesDigestGetByIdBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
#region Constructor
        /// <summary>
        /// Sets the transaction name to CommonLibrary.Communications.OpportunitiesDigestGetById and
        /// marks it as not billable.
        /// </summary>
        public OpportunitiesDigestGetByIdBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Communications.OpportunitiesDigestGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        
        public OpportunitiesDigestGetByIdBusinessTransactionGenerated(string btName, 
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
        public OpportunitiesDigestGetByIdBusinessTransactionInput Input { get; set; }
#endregion

#region Out
        public OpportunitiesDigestGetByIdBusinessTransactionOuput Output { get; set; }
#endregion

#endregion

#region ExecuteInternal
        protected override void ExecuteInternal()
        {
            // Each run creates a new Output, so the previous Output object is not reused. If Input
            // is null, the next line throws NullReferenceException.
            Output = new OpportunitiesDigestGetByIdBusinessTransactionOuput();
            Output.QueryResult = OpportunitiesDigestGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);

        }
#endregion

        #region CreditManagement
        protected override void CreditQueueManagement()
        {
            // The detail falls back to UniqueId when CreditInfoDetail is null, empty or
            // whitespace. With the default name, the event is
            // CommonLibrary.Communications.OpportunitiesDigestGetByIdEvent.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),
                GetCompanyCode(), GetUserCode(), Name + "Event", Name,
                string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
        #endregion
    }
}
