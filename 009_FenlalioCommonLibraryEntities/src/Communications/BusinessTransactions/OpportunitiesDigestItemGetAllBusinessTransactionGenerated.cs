/*
 * Loads all opportunities digest items into a list on Output, with no filter. Input only carries
 * the audit-fields flag, which ExecuteInternal passes to the repository's GetAll.
 * CreditQueueManagement then reports a credit event keyed by the transaction name. Input has to be
 * set before execution.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Communications;
using System.Data.Common;
using Entities = Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public abstract class OpportunitiesDigestItemGetAllBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
#region Constructor
        /// <summary>
        /// Fixes the name CommonLibrary.Communications.OpportunitiesDigestItemGetAll and sets
        /// isBillable to false.
        /// </summary>
        public OpportunitiesDigestItemGetAllBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo,
            Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Communications.OpportunitiesDigestItemGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        
        public OpportunitiesDigestItemGetAllBusinessTransactionGenerated(string btName, 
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
        public OpportunitiesDigestItemGetAllBusinessTransactionInput Input { get; set; }
#endregion

#region Out
        public OpportunitiesDigestItemGetAllBusinessTransactionOuput Output { get; set; }
#endregion

#endregion

#region ExecuteInternal
        protected override void ExecuteInternal()
        {
            // Output is replaced on every run, so the previous Output object is not reused.
            Output = new OpportunitiesDigestItemGetAllBusinessTransactionOuput();
            // Throws NullReferenceException if Input was never assigned. The size of the list is
            // whatever GetAll returns.
            Output.QueryResult = OpportunitiesDigestItemGenerated.Repository.GetAll(Input.GetAuditFields);

        }
#endregion

        #region CreditManagement
        protected override void CreditQueueManagement()
        {
            // The event name is Name plus Event, for example
            // CommonLibrary.Communications.OpportunitiesDigestItemGetAllEvent. A blank
            // CreditInfoDetail is replaced with UniqueId as text.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),
                GetCompanyCode(), GetUserCode(), Name + "Event", Name,
                string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
        #endregion
    }
}
