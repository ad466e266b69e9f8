/*
 * Base for the time-zone activation transaction. It fixes the default transaction name and the
 * non-billable flag, and holds the Input read and the Output filled by the derived
 * ExecuteInternal. It also supplies the credit-event call.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    public abstract class ActiveReferenceDataTimesZoneByIdListBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// The default name and isBillable false are fixed here; the five-argument constructor lets
        /// callers replace both.
        /// </summary>
        public ActiveReferenceDataTimesZoneByIdListBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("ReferenceData.Core.ActiveReferenceDataTimesZoneByIdList", applicationInfo, sessionInfo, processInfo, false)
        { SetEventInfo(); }
        public ActiveReferenceDataTimesZoneByIdListBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }
    
        public ActiveReferenceDataTimesZoneByIdListBusinessTransactionInput Input { get; set; }
        public ActiveReferenceDataTimesZoneByIdListBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement() 
        {
            // The event name is Name plus "Event". The detail is CreditInfoDetail, or UniqueId as
            // text when CreditInfoDetail is null, empty or whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), this.GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
