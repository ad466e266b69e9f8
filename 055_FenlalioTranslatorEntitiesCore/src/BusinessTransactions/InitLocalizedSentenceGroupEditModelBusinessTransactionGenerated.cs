/*
 * Shared base for the localized sentence group edit initialisation. It fixes the default name and
 * billing flag, declares the Input and Output slots, and records a credit event. It does not
 * override ExecuteInternal, so producing Output is left to a derived type.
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
    public abstract class InitLocalizedSentenceGroupEditModelBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default name "Translator.Core.InitLocalizedSentenceGroupEditModel"; not billable.
        /// </summary>
        public InitLocalizedSentenceGroupEditModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.InitLocalizedSentenceGroupEditModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        
        
        /// <summary>
        /// Lets a caller choose the transaction name and whether it is billable.
        /// </summary>
        public InitLocalizedSentenceGroupEditModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public InitLocalizedSentenceGroupEditModelBusinessTransactionInput Input { get; set; }

        public InitLocalizedSentenceGroupEditModelBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// If Name is N, the event is N + "Event". The detail is CreditInfoDetail, or UniqueId as
        /// text when CreditInfoDetail is null, empty or whitespace.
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
