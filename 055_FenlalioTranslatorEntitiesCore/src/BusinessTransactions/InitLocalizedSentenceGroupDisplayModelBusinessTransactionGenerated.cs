/*
 * Shared base for the localized sentence group display initialisation. It fixes the default name
 * and billing flag, declares the Input and Output slots, and records a credit event. It does not
 * override ExecuteInternal; the derived class loads the languages, group and sentences.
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
    public abstract class InitLocalizedSentenceGroupDisplayModelBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default name "Translator.Core.InitLocalizedSentenceGroupDisplayModel"; not billable.
        /// </summary>
        public InitLocalizedSentenceGroupDisplayModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.InitLocalizedSentenceGroupDisplayModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        
        
        public InitLocalizedSentenceGroupDisplayModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Read directly by the derived ExecuteInternal, so it must be set before execution.
        /// </summary>
        public InitLocalizedSentenceGroupDisplayModelBusinessTransactionInput Input { get; set; }

        public InitLocalizedSentenceGroupDisplayModelBusinessTransactionOuput Output { get; set; }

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
