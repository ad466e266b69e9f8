/*
 * Generated base of the active-languages transaction. The constructors register it as
 * Translator.Core.GetActiveLanguages with billing off unless a name and flag are given.
 * ExecuteInternal asks the language repository for the active languages and stores them in a new
 * Output. CreditQueueManagement reports the run. Input is never read, so it need not be set before
 * execution.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public abstract class GetActiveLanguagesBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        public GetActiveLanguagesBusinessTransactionGenerated(ApplicationInfo applicationInfo,  SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.GetActiveLanguages", applicationInfo, sessionInfo, processInfo, false)
        {
			SetEventInfo();
        }

        public GetActiveLanguagesBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,  SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }

        public GetActiveLanguagesBusinessTransactionInput Input { get; set; }

        public GetActiveLanguagesBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // A new output replaces any earlier result on each run.
            Output = new GetActiveLanguagesBusinessTransactionOuput();

            Output.QueryResult = LanguageGenerated.Repository.GetActiveLanguages();
        }
		
		protected override void CreditQueueManagement()
        {
            // The detail falls back to UniqueId when CreditInfoDetail is null, empty or
            // whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name+"Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
