/*
 * Generated base of the transaction that lists sentences by fallback sentence id. The constructors
 * register it as Translator.Core.GetAllSentencesByFallbackSentenceId with billing off unless a
 * name and flag are given. ExecuteInternal passes Input.QueryParameters to the sentence repository
 * and keeps the result in a new Output. CreditQueueManagement reports the run. Input must be
 * assigned before execution, because it is dereferenced to reach QueryParameters.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public abstract class GetAllSentencesByFallbackSentenceIdBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        public GetAllSentencesByFallbackSentenceIdBusinessTransactionGenerated(ApplicationInfo applicationInfo,  SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.GetAllSentencesByFallbackSentenceId", applicationInfo, sessionInfo, processInfo, false)
        {
			SetEventInfo();
        }

        public GetAllSentencesByFallbackSentenceIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,  SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }

        public GetAllSentencesByFallbackSentenceIdBusinessTransactionInput Input { get; set; }

        public GetAllSentencesByFallbackSentenceIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // A new output replaces any earlier result on each run.
            Output = new GetAllSentencesByFallbackSentenceIdBusinessTransactionOuput();

            // The parameters are passed through as given, with no checking here.
            Output.QueryResult = SentenceGenerated.Repository.GetAllSentencesByFallbackSentenceId(Input.QueryParameters);
        }
		
		protected override void CreditQueueManagement()
        {
            // The event name is Name plus Event; the detail falls back to UniqueId when
            // CreditInfoDetail is null, empty or whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name+"Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
