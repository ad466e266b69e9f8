/*
 * Generated base of the garbage-removal transaction. It fixes the transaction name and billing
 * flag, exposes the Input and Output the derived class works with, and reports credit events. It
 * defines no ExecuteInternal, so the processing is written in the derived class.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
    public abstract class GarbageRemovalFromImportedFileBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        public GarbageRemovalFromImportedFileBusinessTransactionGenerated(ApplicationInfo applicationInfo,  SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("Translator.Core.GarbageRemovalFromImportedFile", applicationInfo, sessionInfo, processInfo, false)
        {
			SetEventInfo();
        }

        public GarbageRemovalFromImportedFileBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,  SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }

        public GarbageRemovalFromImportedFileBusinessTransactionInput Input { get; set; }

        public GarbageRemovalFromImportedFileBusinessTransactionOuput Output { get; set; }
		
		/// <summary>
		/// Reports the event as Name plus Event, with UniqueId as the detail when CreditInfoDetail
		/// is null, empty or whitespace.
		/// </summary>
		protected override void CreditQueueManagement()
        {
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name+"Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
