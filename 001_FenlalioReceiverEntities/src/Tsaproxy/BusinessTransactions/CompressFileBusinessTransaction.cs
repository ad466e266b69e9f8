using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;

using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.Receiver.Entities.Tsaproxy.BusinessTransactions
{
    /// <summary>
    /// Zips the TSA provider list XML into TsaProviderList.zip; Input is never read.
    /// </summary>
    public class CompressFileBusinessTransaction : CompressFileBusinessTransactionGenerated
    {
        public CompressFileBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public CompressFileBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CompressFileBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Supplies the ExecuteInternal the generated base leaves out. Output stays null, so
        /// callers get no result object.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Both paths are fixed absolute paths, so the source XML must exist at that location
            // on the host.
            Fenlalio.CommonLibrary.Helpers.FileHelper.ZipFiles(@"C:\@Work\IJP053-AlneDex\2_Src\FenlalioReceiver\XmlFiles\Providers\TsaProviderList.xml", @"C:\@Work\IJP053-AlneDex\2_Src\FenlalioReceiver\XmlFiles\TsaProviderList.zip", null);
        }
    }
}
