/*
 * Zips the TSA provider list file into an archive in the receiver configuration folder. Unlike the
 * other transactions, it overrides ExecuteInternal itself, reads no Input and leaves Output unset.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;

using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.Receiver.Entities.Tsaproxy.BusinessTransactions
{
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
        /// No repository or entity is involved here; the work happens only on the file system.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // The list is the one SerializeObject writes under the receiver's configuration folder
            // (the "FenlalioReceiverConfiguration" setting); the zip is written beside the folder's files.
            string folder = System.IO.Path.GetFullPath(System.Configuration.ConfigurationManager.AppSettings["FenlalioReceiverConfiguration"]);
            // A relative setting value resolves against the current directory, and a missing
            // setting makes GetFullPath throw ArgumentNullException. Example: folder C:\cfg zips
            // C:\cfg\Providers\TsaProviderList.xml into C:\cfg\TsaProviderList.zip.
            Fenlalio.CommonLibrary.Helpers.FileHelper.ZipFiles(System.IO.Path.Combine(folder, "Providers", "TsaProviderList.xml"), System.IO.Path.Combine(folder, "TsaProviderList.zip"), null);
        }
    }
}
