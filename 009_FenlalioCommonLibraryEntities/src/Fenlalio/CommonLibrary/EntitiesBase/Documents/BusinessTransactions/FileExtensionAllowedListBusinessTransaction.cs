/*
 * Runs the generated allowed-extension list transaction and then turns off log creation for it.
 * Both constructors call SetEventInfo after the base constructor.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions;

namespace Fenlalio.CommonLibrary.EntitiesBase.Documents.BusinessTransactions
{
    public class FileExtensionAllowedListBusinessTransaction : FileExtensionAllowedListBusinessTransactionGenerated
    {
        public FileExtensionAllowedListBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public FileExtensionAllowedListBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            // ShouldCreateLog is cleared only after the base execution returns, so if it throws,
            // the flag keeps its earlier value.
            base.ExecuteInternal();

            ShouldCreateLog = false;
        }
    }
}
