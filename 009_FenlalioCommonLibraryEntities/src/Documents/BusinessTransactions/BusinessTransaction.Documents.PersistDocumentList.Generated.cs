/*
 * Declares the abstract "CommonLibrary.Documents.PersistDocumentList" transaction. One constructor
 * fixes that name and passes false as the billable flag; the other takes both from the caller, and
 * each then calls SetEventInfo. Input and Output carry its typed data, and CreditQueueManagement
 * reports a credit event named after the transaction. No ExecuteInternal override appears in it.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public abstract class PersistDocumentListBusinessTransactionGenerated : BusinessTransaction
    {
        public PersistDocumentListBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base("CommonLibrary.Documents.PersistDocumentList", applicationInfo, sessionInfo, processInfo, false)
        { SetEventInfo(); }
        public PersistDocumentListBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }
        public PersistDocumentListBusinessTransactionInput Input { get; set; }
        public PersistDocumentListBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement()
        {
            // Sends Name plus "Event" as the event name. The detail falls back to UniqueId as a
            // string when CreditInfoDetail is null, empty or whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
