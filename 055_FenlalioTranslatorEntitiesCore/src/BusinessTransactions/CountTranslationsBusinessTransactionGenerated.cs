/*
 * Runs a translation count query: ExecuteInternal passes Input.QueryParameters to the Language
 * repository's CountTranslations and stores the returned rows in a fresh Output. Nothing is saved
 * here. CreditQueueManagement books a credit event named after the transaction.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
 
using Fenlalio.Translator.Entities.Core;
using Fenlalio.Translator.Entities.Core.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public abstract class CountTranslationsBusinessTransactionGenerated : CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        public CountTranslationsBusinessTransactionGenerated(CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.CountTranslations", applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public CountTranslationsBusinessTransactionGenerated(string btName, CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #region Input/Output
        public CountTranslationsBusinessTransactionInput Input { get; set; }

        public CountTranslationsBusinessTransactionOuput Output { get; set; } 
        #endregion

        protected override void ExecuteInternal()
        {

            // Output is replaced on each run; Input must be set, as it is read without a null
            // check, and QueryParameters is passed on as is.
            Output = new CountTranslationsBusinessTransactionOuput();
            Output.QueryResult = LanguageGenerated.Repository.CountTranslations(Input.QueryParameters);
        }

        protected override void CreditQueueManagement()
        {
            // Detail falls back to UniqueId when CreditInfoDetail is null, empty or whitespace;
            // the event name is Name plus Event.
            CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(
                this.GetCreditParameterization(),
                this.GetCompanyCode(),
                this.GetUserCode(),
                Name + "Event",
                Name,
                string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
}
