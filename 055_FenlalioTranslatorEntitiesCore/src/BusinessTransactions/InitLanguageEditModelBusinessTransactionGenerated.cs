/*
 * Generated base of the language edit transaction. The three-argument constructor names it
 * "Translator.Core.InitLanguageEditModel" and marks it non-billable, while the five-argument one
 * takes both from the caller. It declares the typed Input and Output used by the subclass's
 * ExecuteInternal. Credit handling records an event named after the transaction, with
 * CreditInfoDetail or else the UniqueId as detail.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public abstract class InitLanguageEditModelBusinessTransactionGenerated : BusinessTransaction
    {
        public InitLanguageEditModelBusinessTransactionGenerated(ApplicationInfo applicationInfo,
                                                                 SessionInfo sessionInfo,
                                                                 ProcessInfo processInfo)
            : base("Translator.Core.InitLanguageEditModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public InitLanguageEditModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,
                                                                 SessionInfo sessionInfo,
                                                                 ProcessInfo processInfo,
                                                                 bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public InitLanguageEditModelBusinessTransactionInput Input { get; set; }

        public InitLanguageEditModelBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
