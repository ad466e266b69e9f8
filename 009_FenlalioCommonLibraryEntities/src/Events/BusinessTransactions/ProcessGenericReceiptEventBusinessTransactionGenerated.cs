/*
 * Abstract base for the generic receipt event business transaction, holding its input and output
 * and charging credits for the event. Both constructors pass through to BusinessTransaction and
 * then call SetEventInfo. The one without a name argument fixes the name
 * "CommonLibrary.Events.ProcessGenericReceiptEvent" and marks the transaction non-billable.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Events.BusinessTransactions
{
    public abstract class ProcessGenericReceiptEventBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors
        //tecnically not possible to call (abstract class)
        public ProcessGenericReceiptEventBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("CommonLibrary.Events.ProcessGenericReceiptEvent", applicationInfo, sessionInfo, processInfo, false) 
        {
            SetEventInfo();
        }
        public ProcessGenericReceiptEventBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
        {
            SetEventInfo();
        }
        #endregion

        #region Properties
        public ProcessGenericReceiptEventBusinessTransactionInput Input { get; set; }
        public ProcessGenericReceiptEventBusinessTransactionOuput Output { get; set; }

        #endregion

        protected override void CreditQueueManagement()
        {
            // The event name appends "Event" to Name, so "X" gives "XEvent". The credit detail
            // falls back to this transaction's UniqueId when CreditInfoDetail is null, empty or
            // whitespace.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail);
        }

    }
}
