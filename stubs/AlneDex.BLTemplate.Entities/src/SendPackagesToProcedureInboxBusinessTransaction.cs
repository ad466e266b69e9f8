// Stand-in for the AlneDex BLTemplate business transaction that part 044 (package consumer agent)
// runs to send received packages to a procedure inbox: it fails on execution because the
// Marketplace store is not available here. The packages are held as object, since this stand-in
// does not reference Fenlalio.CommonLibrary.Entities, where their type (Vortalreceiver.FenlalioPackage)
// lives. Only the members this project calls.
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions
{
    public class SendPackagesToProcedureInboxBusinessTransactionInput
    {
        public object Packages { get; set; }
        public string PPI { get; set; }
    }

    /// <summary>Puts the packages into the inbox of the procedure profile instance.</summary>
    public class SendPackagesToProcedureInboxBusinessTransaction : BusinessTransaction
    {
        public SendPackagesToProcedureInboxBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("SendPackagesToProcedureInbox", applicationInfo, sessionInfo, processInfo)
        {
        }

        public SendPackagesToProcedureInboxBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("SendPackagesToProcedureInbox");
        }
    }
}
