/*
 * Base for the currency activation transaction. It sets the default transaction name and the
 * non-billable flag, and holds the Input and Output that the derived ExecuteInternal uses. It also
 * reports the credit event.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public abstract class ActiveReferenceDataCurrencyByIdListBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// A fixed name and isBillable false go to the base; the five-argument constructor lets
        /// callers pick both.
        /// </summary>
        public ActiveReferenceDataCurrencyByIdListBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("ReferenceData.Core.ActiveReferenceDataCurrencyByIdList", applicationInfo, sessionInfo, processInfo, false)
        { SetEventInfo(); }
        public ActiveReferenceDataCurrencyByIdListBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }
    
        public ActiveReferenceDataCurrencyByIdListBusinessTransactionInput Input { get; set; }
        public ActiveReferenceDataCurrencyByIdListBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement() 
        {
            // The event name is Name followed by "Event". When CreditInfoDetail is null, empty or
            // whitespace, UniqueId as text is sent as the detail instead.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), this.GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
