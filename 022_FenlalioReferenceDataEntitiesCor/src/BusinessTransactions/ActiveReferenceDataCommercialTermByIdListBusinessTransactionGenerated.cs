/*
 * Base for the commercial-term activation transaction. It fixes the default transaction name and
 * the non-billable flag, and holds the Input that the derived ExecuteInternal reads and the Output
 * it fills. It also supplies the credit-event call.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public abstract class ActiveReferenceDataCommercialTermByIdListBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// A fixed name and isBillable false are passed up; the five-argument constructor lets
        /// callers choose both.
        /// </summary>
        public ActiveReferenceDataCommercialTermByIdListBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("ReferenceData.Core.ActiveReferenceDataCommercialTermByIdList", applicationInfo, sessionInfo, processInfo, false)
        { SetEventInfo(); }
        public ActiveReferenceDataCommercialTermByIdListBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }
    
        public ActiveReferenceDataCommercialTermByIdListBusinessTransactionInput Input { get; set; }
        public ActiveReferenceDataCommercialTermByIdListBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement() 
        {
            // The event name is Name with "Event" appended. The detail is CreditInfoDetail, or
            // UniqueId as text when CreditInfoDetail is null, empty or whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), this.GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
