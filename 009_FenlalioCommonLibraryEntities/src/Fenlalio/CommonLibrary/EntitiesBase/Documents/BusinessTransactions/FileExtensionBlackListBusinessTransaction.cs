/*
 * Runs the generated blacklisted-extension transaction and then disables its log entry, with
 * SetEventInfo called after each base constructor.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;

namespace Fenlalio.CommonLibrary.EntitiesBase.Documents.BusinessTransactions
{
    public class FileExtensionBlackListBusinessTransaction : FileExtensionBlackListBusinessTransactionGenerated
    {
        public FileExtensionBlackListBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public FileExtensionBlackListBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            // The flag changes only once the base execution has completed; an exception there
            // leaves ShouldCreateLog at its earlier value.
            base.ExecuteInternal();

            ShouldCreateLog = false;
        }
    }
}
