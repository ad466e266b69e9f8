/*
 * Generated base of the active-vertical-languages transaction. The constructors register it as
 * Translator.Core.GetAllActiveVerticalLanguages with billing off unless a name and flag are given.
 * ExecuteInternal fills a new Output from the language repository's GetAllActiveVerticalLanguages.
 * CreditQueueManagement reports the run. Input is not read during execution.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public abstract class GetAllActiveVerticalLanguagesBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        public GetAllActiveVerticalLanguagesBusinessTransactionGenerated(ApplicationInfo applicationInfo,  SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.GetAllActiveVerticalLanguages", applicationInfo, sessionInfo, processInfo, false)
        {
			SetEventInfo();
        }

        public GetAllActiveVerticalLanguagesBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,  SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }

        public GetAllActiveVerticalLanguagesBusinessTransactionInput Input { get; set; }

        public GetAllActiveVerticalLanguagesBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // A new output replaces any earlier result on each run.
            Output = new GetAllActiveVerticalLanguagesBusinessTransactionOuput();

            Output.QueryResult = LanguageGenerated.Repository.GetAllActiveVerticalLanguages();
        }
		
		protected override void CreditQueueManagement()
        {
            // The event name is Name plus Event; the detail falls back to UniqueId when
            // CreditInfoDetail is null, empty or whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name+"Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
