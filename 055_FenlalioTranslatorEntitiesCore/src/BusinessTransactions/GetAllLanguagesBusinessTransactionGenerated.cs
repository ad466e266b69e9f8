/*
 * Generated base of the all-languages transaction. It registers the name
 * Translator.Core.GetAllLanguages with billing off unless a name and flag are given. It declares
 * the Input and Output properties and reports credit events. It has no ExecuteInternal, so
 * execution is supplied by the derived class.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public abstract class GetAllLanguagesBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        public GetAllLanguagesBusinessTransactionGenerated(ApplicationInfo applicationInfo,  SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.GetAllLanguages", applicationInfo, sessionInfo, processInfo, false)
        {
			SetEventInfo();
        }

        public GetAllLanguagesBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,  SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }

        public GetAllLanguagesBusinessTransactionInput Input { get; set; }

        public GetAllLanguagesBusinessTransactionOuput Output { get; set; }
		
		protected override void CreditQueueManagement()
        {
            // Reports the event as Name plus Event, with UniqueId as the detail when
            // CreditInfoDetail is null, empty or whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name+"Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
