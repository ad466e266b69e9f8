/*
 * Generated base of the sentence-codes transaction. The constructors register it as
 * Translator.Core.GetAllSentenceCodes with billing off unless a name and flag are given.
 * ExecuteInternal passes Input.Empty to the sentence repository's GetAllSentenceCodes and stores
 * the groups it returns in a new Output. CreditQueueManagement reports the run. Input must be
 * assigned before execution, because its Empty value is dereferenced.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Resources;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public abstract class GetAllSentenceCodesBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        public GetAllSentenceCodesBusinessTransactionGenerated(ApplicationInfo applicationInfo,  SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.GetAllSentenceCodes", applicationInfo, sessionInfo, processInfo, false)
        {
			SetEventInfo();
        }

        public GetAllSentenceCodesBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,  SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }

        public GetAllSentenceCodesBusinessTransactionInput Input { get; set; }

        public GetAllSentenceCodesBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // A new output replaces any earlier result on each run.
            Output = new GetAllSentenceCodesBusinessTransactionOuput();

            Output.QueryResult = SentenceGenerated.Repository.GetAllSentenceCodes(Input.Empty);
        }
		
		protected override void CreditQueueManagement()
        {
            // The detail falls back to UniqueId when CreditInfoDetail is null, empty or
            // whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name+"Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
