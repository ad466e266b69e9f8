/*
 * Generated base of the find-duplicates transaction. The constructors register it as
 * Translator.Core.FindDuplicates with billing off unless a name and flag are given.
 * ExecuteInternal reads Input.LanguageId, asks the sentence-value repository for duplicates and
 * stores them in a new Output. CreditQueueManagement reports the run through the credit helper.
 * Input must be assigned before execution, because ExecuteInternal dereferences it.
 */
using System.Runtime.CompilerServices;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Collections;
namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public abstract class FindDuplicatesBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        public FindDuplicatesBusinessTransactionGenerated(ApplicationInfo applicationInfo,  SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.FindDuplicates", applicationInfo, sessionInfo, processInfo, false)
        {
			SetEventInfo();
        }

        public FindDuplicatesBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,  SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }

        public FindDuplicatesBusinessTransactionInput Input { get; set; }

        public FindDuplicatesBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // A fresh output is created on each execution, replacing any earlier result.
            Output = new FindDuplicatesBusinessTransactionOuput();

            Output.QueryResult = SentenceValueGenerated.Repository.FindDuplicates(Input.LanguageId);
        }
		
		protected override void CreditQueueManagement()
        {
            // The event name is the transaction name plus Event, so a run named
            // Translator.Core.FindDuplicates reports Translator.Core.FindDuplicatesEvent; the
            // detail falls back to UniqueId when CreditInfoDetail is null, empty or whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name+"Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
