/*
 * Shared base for the language select initialisation. It fixes the default name and billing flag,
 * declares the Input and Output slots, and records a credit event. It does not override
 * ExecuteInternal; the derived class fills Output.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public abstract class InitLanguageSelectModelBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default name "Translator.Core.InitLanguageSelectModel"; not billable.
        /// </summary>
        public InitLanguageSelectModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.InitLanguageSelectModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        
        
        public InitLanguageSelectModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// The input type has no members, so this only needs to exist as a holder.
        /// </summary>
        public InitLanguageSelectModelBusinessTransactionInput Input { get; set; }

        public InitLanguageSelectModelBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Event name Name + "Event"; the detail is CreditInfoDetail, or UniqueId when that is
        /// blank.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(
                GetCreditParameterization(),
                GetCompanyCode(),
                GetUserCode(),
                this.Name + "Event",
                this.Name,
                string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
